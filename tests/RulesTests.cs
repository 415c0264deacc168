/*
 * Tests the helpers without any forms: whole-number pair parsing, known-colour lookup by ARGB,
 * sample images saved by filter index, and the HTML colour page. Each file test writes to a
 * temporary file and deletes it afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NUnit.Framework;
using Torlevex.Reuse.WinForms.Drawing;
using Torlevex.Reuse.WinForms.Sys;

namespace Colortypist.Tests {
  /// <summary>
  /// The rules that the forms rest on, and the steps behind the save dialogs.
  /// </summary>
  [TestFixture]
  public class RulesTests {
    [Test]
    public void IntPairTakesTwoWholeNumbersAroundTheSeparatorOnly() {
      string bad = null;
      // Cases: "40" has one part, "40x30x2" has three, "4.5x3" fails integer parsing, and "x30"
      // has an empty first part.
      foreach (string text in new[] { "40", "40x30x2", "4.5x3", "x30" }) {
        FromString.IfIntPair(text, 'x', (width, height) => Assert.Fail(text), badText => bad = badText);
        Assert.AreEqual(text, bad);
      }
      // A null bad callback must be skipped without throwing.
      FromString.IfIntPair("40", 'x', (width, height) => Assert.Fail(), null);
    }

    [Test]
    public void KnownColourNameOnlyForAKnownArgb() {
      // FromHtml gives a colour that may not carry a name, and the lookup by ARGB still finds Red.
      Assert.AreEqual("Red", Color2Name.GetKnownColorName(ColorTranslator.FromHtml("#FF0000")));
      Assert.IsNull(Color2Name.GetKnownColorName(Color.FromArgb(1, 2, 3)));
    }

    [Test]
    public void SavedSampleHasTheFormatOfTheFilterIndex() {
      // The entries follow the format indexes, so entry i is the expected start of a file saved
      // with index i.
      var signatures = new[] { new byte[] { 0x42, 0x4D }, new byte[] { 0xFF, 0xD8 }, new byte[] { 0x89, 0x50, 0x4E, 0x47 } };
      for (int index = 0; index < signatures.Length; index++) {
        string fileName = Path.GetTempFileName();
        // The temporary file's extension is ignored, because the format is passed explicitly.
        ColorHelper.SaveColorSample(40, 30, Color.Gold, fileName, index);
        byte[] bytes = File.ReadAllBytes(fileName);
        Assert.AreEqual(signatures[index], new List<byte>(bytes).GetRange(0, signatures[index].Length).ToArray(), "index " + index);
        using (Image sample = Image.FromFile(fileName)) {
          Assert.AreEqual(new Size(40, 30), sample.Size);
        }
        File.Delete(fileName);
      }
    }

    [Test]
    public void HtmlPageShowsTheColour() {
      string fileName = Path.GetTempFileName();
      ColorHelper.SaveColorAsHtml(Color.Gold, fileName);
      // Color2Hex writes upper-case digits, so Gold appears as #FFD700.
      StringAssert.Contains("background-color: #FFD700", File.ReadAllText(fileName));
      File.Delete(fileName);
    }
  }
}
