/*
 * Keeps one current colour, shown as text, and copies it onto its owner form, a name label and the
 * menu highlight. Every colour change passes through the text box: random picks, the View menu and
 * typing all set its text. Its TextChanged handler parses that text and assigns CurrentColor. Menu
 * commands then copy, save or show that colour as code, an image sample, wallpaper or a web page.
 * Hiding minimizes the window rather than closing it, and a user close closes the owner instead.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Media;
using System.Windows.Forms;
using Torlevex.Reuse.WinForms.Drawing;
using Torlevex.Reuse.WinForms.Sys;
using Torlevex.Reuse.WinForms.WinForms;

namespace Colortypist {
  public sealed partial class TypistForm : Form {
    private readonly Color goodColorTextBoxBackColor = Color.FromArgb(10, 10, 10);
    private readonly Color badColorTextBoxBackColor = Color.DarkRed;

    private Random random;
    private Color currentColor;
    private MenuToolStripCustomizer menuCustomizer;
    /// <summary>
    /// Size in pixels of the sample image. The Colour menu's size box changes it.
    /// </summary>
    private int sampleWidth = 100;
    private int sampleHeight = 100;

    public TypistForm() {
      Font = SystemFonts.MessageBoxFont;
      InitializeComponent();
    }

    /// <summary>
    /// The setter is the single place that applies a colour. It also resets the text box from the
    /// error red and needs Owner and menuCustomizer to be set already.
    /// </summary>
    private Color CurrentColor {
      get { return currentColor; }
      set {
        currentColor = value;
        colorTextBox.BackColor = goodColorTextBoxBackColor;
        colorNameLabel.Text = Color2Name.ToNameOrDefault(currentColor);
        ColorHelper.SetBackArgbColor(Owner, currentColor);
        // An alpha of 40 gives the selected menu item a faint tint of the current colour.
        menuCustomizer.ColorTable.ColorOfMenuItemSelected = Color.FromArgb(40, currentColor);
      }
    }

    public void DoShow() {
      if (!Visible) {
        Visible = true;
        WindowState = FormWindowState.Normal;
        ColorHelper.FocusTextBox(colorTextBox);
      }
    }
    /// <summary>
    /// The form is minimized before it is hidden so that DoShow can restore it from a known state.
    /// </summary>
    public void DoHide() {
      if (Visible) {
        WindowState = FormWindowState.Minimized;
        Visible = false;
      }
    }

    private void EventTypistFormLoad(object sender, EventArgs e) {
      random = new Random();

      colorTextBox.Font = new Font(FontFamily.GenericMonospace, 26f);
      menuHelpNameVersion.Text = string.Format(CultureInfo.CurrentCulture, menuHelpNameVersion.Text, Application.ProductVersion);

      // The customizer has to exist before the first colour is set, because the CurrentColor
      // setter writes to its colour table. The random click below is that first set.
      menuCustomizer = MenuToolStripCustomizer.Modernize(
        Color.FromArgb(32, 32, 32),
        Color.FromArgb(62, 62, 62),
        Color.FromArgb(240, 240, 240),
        10,
        0.9,
        menuMain);
      menuCustomizer.ColorTable.ColorOfMenuItemBorder = Color.FromArgb(90, 90, 90);
      // Mono's open drop-down takes Enter as a click on the size box and closes, so the box's
      // KeyDown never sees it. Marking Enter as input on both lets it reach KeyDown.
      PreviewKeyDownEventHandler enterIsInput = (s, ev) => ev.IsInputKey |= ev.KeyCode == Keys.Return;
      menuColorSampleSize.DropDown.PreviewKeyDown += enterIsInput;
      menuColorSampleSizeTextBox.TextBox.PreviewKeyDown += enterIsInput;

      // This fires EventMenuRandomClick, whose new text goes through TextChanged into
      // CurrentColor, so the form never runs without a colour.
      menuRandom.PerformClick();
      // Overwrites the colour name that the random pick just wrote into the label.
      colorNameLabel.Text = Properties.Resources.StringWelcome;

      Icon = Owner.Icon;
    }

    private void EventTypistFormShown(object sender, EventArgs e) {
      Focus();
    }

    private void EventColorTextBoxTextChanged(object sender, EventArgs e) {
      // The first lambda gets a parsed Color, and the second gets the rejected text. On rejection
      // currentColor keeps its last good value, so every menu command still acts on that colour.
      FromString.IfHtmlColor(colorTextBox.Text, color => {
        CurrentColor = color;
      }, colorString => {
        colorNameLabel.Text = "不良颜色";
        colorTextBox.BackColor = badColorTextBoxBackColor;
      });
    }

    private void EventMenuColorWallpaperClick(object sender, EventArgs e) {
      DialogResult dr = MessageBox.Show(
        Properties.Resources.StringWallpaperConfirmation,
        Application.ProductName,
        MessageBoxButtons.YesNoCancel,
        MessageBoxIcon.Question,
        MessageBoxDefaultButton.Button1,
        MessageBoxReporter.RightToLeftMessageBoxOptions(this));

      if (dr == DialogResult.Yes)
        WallpaperColorChanger.SetColor(Owner.BackColor);
    }
    private void EventMenuColorSaveCodeClick(object sender, EventArgs e) {
      if (colorCodeSaveFileDialog.ShowDialog() == DialogResult.OK) {
        ColorHelper.SaveColorAsHtml(CurrentColor, colorCodeSaveFileDialog.FileName);
        System.Diagnostics.Process.Start(colorCodeSaveFileDialog.FileName);
      }
    }
    private void EventMenuColorCopyCodeClick(object sender, EventArgs e) {
      // SetText refuses empty text, so an empty box copies the current colour's hex code.
      Clipboard.SetText(colorTextBox.Text.Length > 0 ? colorTextBox.Text : ColorHelper.Color2Hex(CurrentColor));
    }
    private void EventMenuColorCopySampleClick(object sender, EventArgs e) {
      MessageBoxReporter.Invoke(() => {
        Clipboard.SetImage(ColorHelper.CreateColorSample(sampleWidth, sampleHeight, CurrentColor));
      }, this, Properties.Resources.StringColorSampleCopyError, string.Empty);
    }
    private void EventMenuColorSaveSampleClick(object sender, EventArgs e) {
      if (colorSampleSaveFileDialog.ShowDialog() == DialogResult.OK) {
        MessageBoxReporter.Invoke(
          () => {
            // Turns the dialog's 1-based FilterIndex into a zero-based one; for example PNG, the
            // third filter, gives 2.
            ColorHelper.SaveColorSample(sampleWidth, sampleHeight, CurrentColor, colorSampleSaveFileDialog.FileName, colorSampleSaveFileDialog.FilterIndex - 1);
            System.Diagnostics.Process.Start(colorSampleSaveFileDialog.FileName);
          },
          this,
          Properties.Resources.StringColorSampleSaveError,
          colorSampleSaveFileDialog.FileName);
      }
    }
    private void EventMenuColorSampleSizeDropDownOpening(object sender, EventArgs e) {
      menuColorSampleSizeTextBox.Text = string.Format(CultureInfo.CurrentCulture, Properties.Resources.StringColorSampleSize, sampleWidth, sampleHeight);
    }
    private void EventMenuColorSampleSizeTextBoxKeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        // The text is split at 'x'. The failure callback is null, so bad input leaves the sizes
        // unchanged, the drop-down open and the key press unsuppressed.
        FromString.IfIntPair(
          menuColorSampleSizeTextBox.Text,
          'x',
          (width, height) => {
            sampleWidth = width;
            sampleHeight = height;
            e.SuppressKeyPress = true;
            menuColor.DropDown.Close();
          },
          null);
      }
    }
    /// <summary>
    /// Sets the item's Enabled state and also returns it, so the Ctrl+N handler can check and
    /// update the item in one call.
    /// </summary>
    private Boolean EnableOrDisableViewAsName() {
      return menuViewAsName.Enabled = !string.IsNullOrEmpty(Color2Name.GetKnownColorName(CurrentColor));
    }

    private void EventMenuViewDropDownOpening(object sender, EventArgs e) {
      EnableOrDisableViewAsName();
    }

    private void EventMenusViewClick(object sender, EventArgs e) {
      if (sender == menuViewAsHtml)
        colorTextBox.Text = ColorHelper.Color2Hex(CurrentColor);
      else if (sender == menuViewAsRgb)
        colorTextBox.Text = ColorHelper.Color2RgbTriplet(CurrentColor);
      else if (sender == menuViewAsInteger)
        colorTextBox.Text = CurrentColor.ToArgb().ToString(CultureInfo.CurrentCulture);
      else if (sender == menuViewAsName) {
        String colorName = Color2Name.GetKnownColorName(CurrentColor);
        if (!string.IsNullOrEmpty(colorName)) {
          colorTextBox.Text = colorName;
        }
      }
    }
    private void EventMenuViewColourLoversClick(object sender, EventArgs e) {
      // Removes the first character of the hex code before putting it into the URL format.
      System.Diagnostics.Process.Start(string.Format(CultureInfo.InvariantCulture, Properties.Resources.StringColourLoversUrl, ColorHelper.Color2Hex(CurrentColor).Substring(1)));
    }

    /// <summary>
    /// All three help links and the developer link share this handler, and each item's Tag holds
    /// its URL. An item whose Tag is empty or not a string opens nothing.
    /// </summary>
    private void EventMenusHelpUrlsClick(object sender, EventArgs e) {
      var item = sender as ToolStripMenuItem;
      if (item != null) {
        var url = item.Tag as String;

        if (!string.IsNullOrEmpty(url)) {
          System.Diagnostics.Process.Start(url);
        }
      }
    }

    private void EventMenuRandomClick(object sender, EventArgs e) {
      // Next(256) returns 0 to 255 for each channel, and ToHtml turns the colour into text.
      // Setting Text triggers the parse path rather than setting CurrentColor directly.
      colorTextBox.Text = ColorTranslator.ToHtml(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
      ColorHelper.FocusTextBox(colorTextBox);
    }

    private void EventTypistFormKeyDown(object sender, KeyEventArgs e) {
      switch (e.KeyCode) {
        case Keys.Escape:
          DoHide();
          e.SuppressKeyPress = true;
          break;
        // menuViewAsName only shows "Ctrl+N" and has no ShortcutKeys, so the key is handled here.
        // It only takes effect when the colour has a known name.
        case Keys.N:
          if (e.Control && EnableOrDisableViewAsName()) {
            menuViewAsName.PerformClick();
            e.SuppressKeyPress = true;
          }
          break;
        // Mono registers no shortcut for a top-level item such as 随机, so Ctrl+R is handled here too.
        // Where the menu takes the key first, it does not get this far.
        case Keys.R:
          if (e.Control) {
            menuRandom.PerformClick();
            e.SuppressKeyPress = true;
          }
          break;
      }
    }

    /// <summary>
    /// A minimize from the title bar also hides the window, which matches DoHide.
    /// </summary>
    private void EventTypistFormResize(object sender, EventArgs e) {
      if (WindowState == FormWindowState.Minimized)
        Visible = false;
    }

    private void EventTypistFormFormClosing(object sender, FormClosingEventArgs e) {
      // Other close reasons, such as the owner closing, are not cancelled, so closing the owner
      // also closes this form.
      if (e.CloseReason == CloseReason.UserClosing) {
        e.Cancel = true;
        if (Owner != null) {
          Owner.Close();
        }
      }
    }
  }
}
