using System;
using System.Drawing;
using System.Globalization;

namespace Torlevex.Reuse.WinForms.Sys {
  public static class FromString {
    /// <summary>
    /// Reads #RGB, #RRGGBB, colour names, "R, G, B" and integers. Calls ok with the colour, or bad
    /// with the text when it is empty or does not parse.
    /// </summary>
    public static void IfHtmlColor(string text, Action<Color> ok, Action<string> bad) {
      Color color;
      try {
        color = string.IsNullOrEmpty(text) ? Color.Empty : ColorTranslator.FromHtml(text);
      }
      catch (Exception) {
        color = Color.Empty;
      }
      if (color.IsEmpty)
        bad(text);
      else
        ok(color);
    }

    /// <summary>
    /// Two whole numbers around the separator, spaces allowed. bad may be null.
    /// </summary>
    public static void IfIntPair(string text, char separator, Action<int, int> ok, Action<string> bad) {
      string[] parts = (text ?? string.Empty).Split(separator);
      int first, second;
      if (parts.Length == 2
        && int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.CurrentCulture, out first)
        && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.CurrentCulture, out second))
        ok(first, second);
      else if (bad != null)
        bad(text);
    }
  }
}
