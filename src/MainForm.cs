/*
 * Fills the primary screen's working area with a borderless black form that owns a floating colour
 * panel. Escape brings the panel back, and a mouse click on the form toggles it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Colortypist {
  public sealed partial class MainForm : Form {
    private TypistForm typistForm;

    public MainForm() {
      Font = SystemFonts.MessageBoxFont;
      InitializeComponent();
    }

    private void EventMainFormLoad(object sender, EventArgs e) {
      Bounds = Screen.PrimaryScreen.WorkingArea;
      // The panel is shown with this form as its owner. It reaches this form through Owner, so it
      // needs this link before it sets its first colour.
      typistForm = new TypistForm();
      typistForm.Show(this);
    }

    private void EventMainFormKeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Escape) {
        typistForm.DoShow();
        e.SuppressKeyPress = true;
      }
    }

    private void EventMainFormMouseClick(object sender, MouseEventArgs e) {
      if (typistForm.Visible) {
        typistForm.DoHide();
      }
      else {
        typistForm.DoShow();
      }
    }

  }
}
