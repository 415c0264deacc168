// Stand-in for the Windows desktop: there is no Windows desktop here, so the colour is only written
// where Windows keeps the desktop background colour, HKEY_CURRENT_USER\Control Panel\Colors\Background
// (Mono keeps that registry in its own store under ~/.mono/registry).
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;

namespace Torlevex.Reuse.WinForms.Sys {
  public static class WallpaperColorChanger {
    public static void SetColor(Color color) {
      using (RegistryKey colors = Registry.CurrentUser.CreateSubKey(@"Control Panel\Colors")) {
        colors.SetValue("Background", string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", color.R, color.G, color.B));
      }
    }
  }
}
