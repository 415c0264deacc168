using System;
using System.Globalization;
using System.Windows.Forms;

namespace Torlevex.Reuse.WinForms.WinForms {
  public static class MessageBoxReporter {
    public static MessageBoxOptions RightToLeftMessageBoxOptions(Control control) {
      return control.RightToLeft == RightToLeft.Yes ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
    }

    /// <summary>
    /// Runs the action. When it throws, an error box owned by the owner shows the message, formatted
    /// with the argument, and the exception's message; the program goes on.
    /// </summary>
    public static void Invoke(Action action, Control owner, string messageFormat, object argument) {
      try {
        action();
      }
      catch (Exception ex) {
        MessageBox.Show(
          owner,
          string.Format(CultureInfo.CurrentCulture, messageFormat, argument) + Environment.NewLine + ex.Message,
          Application.ProductName,
          MessageBoxButtons.OK,
          MessageBoxIcon.Error,
          MessageBoxDefaultButton.Button1,
          RightToLeftMessageBoxOptions(owner));
      }
    }
  }
}
