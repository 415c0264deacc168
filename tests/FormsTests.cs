/*
 * Drives the program's forms as a user would, with a fresh MainForm shown before each test and
 * disposed after it. The TypistForm panel is taken from MainForm's owned forms, and its private
 * controls are reached by reflection using their field names. Keys go first through
 * Form.ProcessCmdKey and then to OnKeyDown, so menu shortcuts and plain key handling both run. A
 * modal dialog is answered by a 50 ms timer that polls the open forms. The tests also read and
 * write the clipboard and the current user's registry.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Colortypist.Tests {
  /// <summary>
  /// What the user does, driven through the forms as Program.Main joins them.
  /// </summary>
  [TestFixture, RequiresSTA]
  public class FormsTests {
    private MainForm mainForm;
    private TypistForm typistForm;
    private TextBox colorTextBox;
    private Label colorNameLabel;
    private Timer dialogTimer;
    /// <summary>
    /// Caption of the dialog the timer answered, which stays null until one is answered.
    /// </summary>
    private string answeredDialog;

    [SetUp]
    public void ShowMainForm() {
      mainForm = new MainForm();
      mainForm.Show();
      // Relies on MainForm owning TypistForm as its first owned form once it has been shown.
      typistForm = (TypistForm)mainForm.OwnedForms[0];
      colorTextBox = Field<TextBox>("colorTextBox");
      colorNameLabel = Field<Label>("colorNameLabel");
    }

    [TearDown]
    public void CloseMainForm() {
      // A timer exists only after a test has called AnswerNextDialog.
      if (dialogTimer != null)
        dialogTimer.Dispose();
      mainForm.Dispose();
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a renamed control fails here with a
    /// NullReferenceException.
    /// </summary>
    private T Field<T>(string name) {
      return (T)typeof(TypistForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(typistForm);
    }

    /// <summary>
    /// A key as the message loop hands it on: the menu shortcuts first, then the form's KeyDown.
    /// </summary>
    private static void SendKey(Form form, Keys keys) {
      // wParam carries the key code with its modifiers masked off, and the full keys value with
      // modifiers travels as keyData. Reading form.Handle creates the window if it does not exist
      // yet.
      object[] args = { Message.Create(form.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero), keys };
      // ProcessCmdKey returns true when a menu shortcut used the key, and only a key that it
      // leaves unused reaches OnKeyDown.
      if (!(bool)typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args))
        Raise(form, "OnKeyDown", new KeyEventArgs(keys));
    }

    private static void Raise(Control control, string method, EventArgs e) {
      // The overload is chosen by the runtime type of the event args. For example, KeyEventArgs
      // finds OnKeyDown(KeyEventArgs).
      control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
        .Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Gives the next modal dialog the answer, once it shows, and keeps its caption.
    /// </summary>
    private void AnswerNextDialog(DialogResult answer) {
      // A Forms timer ticks on the UI thread, so the tick is dispatched by the dialog's own modal
      // loop while the test is blocked in ShowDialog.
      dialogTimer = new Timer { Interval = 50 };
      dialogTimer.Tick += (sender, e) => {
        foreach (Form form in Application.OpenForms) {
          if (form.Modal) {
            // Stopping before answering keeps a later dialog from being answered by the same
            // timer.
            dialogTimer.Stop();
            answeredDialog = form.Text;
            // Setting DialogResult closes a modal form and makes ShowDialog return that value.
            form.DialogResult = answer;
            return;
          }
        }
      };
      dialogTimer.Start();
    }

    [Test]
    public void StartShowsTheRandomColourBehindTheWelcomingPanel() {
      Assert.AreEqual(Screen.PrimaryScreen.WorkingArea, mainForm.Bounds);
      Assert.IsTrue(typistForm.Visible);
      // ARGB values are compared because Color equality also compares the name, and FromHtml can
      // return a named colour.
      Assert.AreEqual(ColorTranslator.FromHtml(colorTextBox.Text).ToArgb(), mainForm.BackColor.ToArgb());
      Assert.AreEqual(new ResourceManager("Colortypist.Properties.Resources", typeof(MainForm).Assembly).GetString("StringWelcome"), colorNameLabel.Text);
      Assert.AreEqual(Color.FromArgb(32, 32, 32), Field<ToolStripMenuItem>("menuColor").DropDown.BackColor);
    }

    [Test]
    public void TypedColourOfEachFormTurnsTheBackground() {
      var cases = new[] {
        new { Text = "#f00", Color = Color.Red, Name = "Red" },
        new { Text = "#123456", Color = Color.FromArgb(0x12, 0x34, 0x56), Name = "" },
        new { Text = "Gold", Color = Color.Gold, Name = "Gold" },
        new { Text = "10, 20, 30", Color = Color.FromArgb(10, 20, 30), Name = "" },
        // An integer has no alpha, which the background drops.
        new { Text = "255", Color = Color.Blue, Name = "" } };
      foreach (var c in cases) {
        colorTextBox.Text = c.Text;
        Assert.AreEqual(c.Color.ToArgb(), mainForm.BackColor.ToArgb(), c.Text);
        Assert.AreEqual(c.Name, colorNameLabel.Text, c.Text);
        // A good colour gives the text box this dark grey, and bad input gives it DarkRed.
        Assert.AreEqual(Color.FromArgb(10, 10, 10), colorTextBox.BackColor, c.Text);
      }
      var renderer = (ToolStripProfessionalRenderer)typistForm.MainMenuStrip.Renderer;
      // The last case typed was "255", so the highlight is expected as Blue at alpha 40, read
      // through the renderer's shared table.
      Assert.AreEqual(Color.FromArgb(40, Color.Blue).ToArgb(), renderer.ColorTable.MenuItemSelected.ToArgb());
    }

    [Test]
    public void EmptyOrBadTextMarksTheBoxAndKeepsTheBackground() {
      // Sets a known background first, so the test can check that bad text leaves it unchanged.
      colorTextBox.Text = "Gold";
      foreach (string text in new[] { "", "no colour" }) {
        colorTextBox.Text = text;
        Assert.AreEqual("不良颜色", colorNameLabel.Text);
        Assert.AreEqual(Color.DarkRed, colorTextBox.BackColor);
        Assert.AreEqual(Color.Gold.ToArgb(), mainForm.BackColor.ToArgb());
      }
    }

    [Test]
    public void CtrlRAppliesANewRandomColourAsTypedInput() {
      colorTextBox.Text = "#000001";
      SendKey(typistForm, Keys.Control | Keys.R);
      Assert.AreNotEqual("#000001", colorTextBox.Text);
      Assert.AreEqual(ColorTranslator.FromHtml(colorTextBox.Text).ToArgb(), mainForm.BackColor.ToArgb());
      Assert.AreEqual(colorTextBox.Text.Length, colorTextBox.SelectionLength);
    }

    [Test]
    public void ViewShortcutsRewriteTheCodeAndKeepTheColour() {
      // Red traced through each view: RGB 255, 0, 0; ARGB 0xFFFF0000 as a signed integer is
      // -65536; hex #FF0000; and back to the name.
      colorTextBox.Text = "Red";
      SendKey(typistForm, Keys.Control | Keys.B);
      Assert.AreEqual("255, 0, 0", colorTextBox.Text);
      SendKey(typistForm, Keys.Control | Keys.I);
      Assert.AreEqual("-65536", colorTextBox.Text);
      SendKey(typistForm, Keys.Control | Keys.H);
      Assert.AreEqual("#FF0000", colorTextBox.Text);
      SendKey(typistForm, Keys.Control | Keys.N);
      Assert.AreEqual("Red", colorTextBox.Text);
      Assert.AreEqual(Color.Red.ToArgb(), mainForm.BackColor.ToArgb());
      Assert.AreEqual("Red", colorNameLabel.Text);
    }

    [Test]
    public void ViewAsNameIsOffForAColourWithoutName() {
      // #123456 matches no known colour, so there is no name to switch to.
      colorTextBox.Text = "#123456";
      SendKey(typistForm, Keys.Control | Keys.N);
      Assert.AreEqual("#123456", colorTextBox.Text);
      Assert.IsFalse(Field<ToolStripMenuItem>("menuViewAsName").Enabled);
    }

    [Test]
    public void CtrlCCopiesTheCode() {
      colorTextBox.Text = "10, 20, 30";
      SendKey(typistForm, Keys.Control | Keys.C);
      Assert.AreEqual("10, 20, 30", Clipboard.GetText());
    }

    [Test]
    public void SizeBoxShowsTheSizeAndEnterSetsIt() {
      var color = Field<ToolStripMenuItem>("menuColor");
      var sizeBox = Field<ToolStripTextBox>("menuColorSampleSizeTextBox");
      color.ShowDropDown();
      Field<ToolStripMenuItem>("menuColorSampleSize").ShowDropDown();
      Assert.AreEqual("100x100", sizeBox.Text);
      // Split on 'x' leaves one part, so the pair is bad and the menu stays open.
      sizeBox.Text = "40 by 30";
      // The key is raised on the TextBox hosted by the ToolStripTextBox, which is where the key
      // handling sits.
      Raise(sizeBox.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
      Assert.AreEqual("40 by 30", sizeBox.Text);
      Assert.IsTrue(color.DropDown.Visible);
      // Splitting gives "40 " and " 30", and NumberStyles.Integer accepts the spaces, so the size
      // becomes 40 by 30 and the menu closes.
      sizeBox.Text = "40 x 30";
      Raise(sizeBox.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
      Assert.IsFalse(color.DropDown.Visible);
      color.ShowDropDown();
      Field<ToolStripMenuItem>("menuColorSampleSize").ShowDropDown();
      Assert.AreEqual("40x30", sizeBox.Text);
    }

    [Test]
    public void CopiedSampleIsAnImageOrAnErrorBox() {
      // Starting with text on the clipboard shows that the copy replaced it with an image.
      Clipboard.SetText("no image");
      SendKey(typistForm, Keys.Control | Keys.Shift | Keys.C);
      Assert.IsTrue(Clipboard.ContainsImage());
      var sizeBox = Field<ToolStripTextBox>("menuColorSampleSizeTextBox");
      // 0x0 parses as a pair, but a zero-sized Bitmap throws, so the copy is expected to end in an
      // error box.
      sizeBox.Text = "0x0";
      Raise(sizeBox.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
      // The answer is armed before the key is sent, because the send blocks while the box is open.
      AnswerNextDialog(DialogResult.OK);
      SendKey(typistForm, Keys.Control | Keys.Shift | Keys.C);
      Assert.IsNotNull(answeredDialog);
      Assert.IsTrue(typistForm.Visible);
    }

    [Test]
    public void WallpaperAnsweredYesBecomesTheDesktopColour() {
      colorTextBox.Text = "#123456";
      // Yes answers the confirmation. 0x12, 0x34 and 0x56 are 18, 52 and 86, which is the expected
      // registry value.
      AnswerNextDialog(DialogResult.Yes);
      Field<ToolStripMenuItem>("menuColorWallpaper").PerformClick();
      using (RegistryKey colors = Registry.CurrentUser.OpenSubKey(@"Control Panel\Colors")) {
        Assert.AreEqual("18 52 86", colors.GetValue("Background"));
      }
    }

    [Test]
    public void EscapeAndClicksHideAndShowThePanel() {
      // Escape on the panel hides it, and Escape or a left click on the main form toggles it back.
      SendKey(typistForm, Keys.Escape);
      Assert.IsFalse(typistForm.Visible);
      SendKey(mainForm, Keys.Escape);
      Assert.IsTrue(typistForm.Visible);
      Raise(mainForm, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
      Assert.IsFalse(typistForm.Visible);
      Raise(mainForm, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
      Assert.IsTrue(typistForm.Visible);
    }

    [Test]
    public void ClosingThePanelEndsTheProgram() {
      typistForm.Close();
      Assert.IsTrue(mainForm.IsDisposed);
    }
  }
}
