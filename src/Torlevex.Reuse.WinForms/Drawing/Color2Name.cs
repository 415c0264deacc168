using System;
using System.Drawing;

namespace Torlevex.Reuse.WinForms.Drawing {
  public static class Color2Name {
    /// <summary>
    /// The name of the first known colour, system colours left out, with the same ARGB; null when
    /// there is none.
    /// </summary>
    public static string GetKnownColorName(Color color) {
      foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor))) {
        Color known = Color.FromKnownColor(knownColor);
        if (!known.IsSystemColor && known.ToArgb() == color.ToArgb())
          return known.Name;
      }
      return null;
    }

    public static string ToNameOrDefault(Color color) {
      return GetKnownColorName(color) ?? string.Empty;
    }
  }
}
