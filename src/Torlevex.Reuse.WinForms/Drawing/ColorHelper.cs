using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Torlevex.Reuse.WinForms.Drawing {
  public static class ColorHelper {
    /// <summary>
    /// The formats in the order of the sample save dialog's filter: BMP, JPEG, PNG.
    /// </summary>
    private static readonly ImageFormat[] sampleFormats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };

    /// <summary>
    /// Always "#RRGGBB", also for named colours.
    /// </summary>
    public static string Color2Hex(Color color) {
      return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
    }

    /// <summary>
    /// "R, G, B", the form that ColorTranslator.FromHtml reads back.
    /// </summary>
    public static string Color2RgbTriplet(Color color) {
      return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", color.R, color.G, color.B);
    }

    /// <summary>
    /// Drops the alpha, which a form refuses in its back colour.
    /// </summary>
    public static void SetBackArgbColor(Control control, Color color) {
      control.BackColor = Color.FromArgb(255, color);
    }

    public static void FocusTextBox(TextBox textBox) {
      textBox.Focus();
      textBox.SelectAll();
    }

    public static Bitmap CreateColorSample(int width, int height, Color color) {
      Bitmap sample = new Bitmap(width, height);
      using (Graphics graphics = Graphics.FromImage(sample)) {
        graphics.Clear(color);
      }
      return sample;
    }

    /// <param name="formatIndex">0 for BMP, 1 for JPEG, 2 for PNG.</param>
    public static void SaveColorSample(int width, int height, Color color, string fileName, int formatIndex) {
      using (Bitmap sample = CreateColorSample(width, height, color)) {
        sample.Save(fileName, sampleFormats[formatIndex]);
      }
    }

    public static void SaveColorAsHtml(Color color, string fileName) {
      File.WriteAllText(fileName, string.Format(CultureInfo.InvariantCulture,
        "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title>{0}</title>\n</head>\n<body style=\"background-color: {0}\">\n</body>\n</html>\n",
        Color2Hex(color)));
    }
  }
}
