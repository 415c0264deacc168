/*
 * Paints a menu strip flat by giving every gradient's begin, middle and end the same colour, so
 * the professional renderer draws solid fills. The back colour fills the strip, tool strip,
 * drop-down background and image margin. The second colour fills pressed items, the menu border
 * and both separator lines. The highlighted item and its border come from two settable properties
 * that start as the second colour. Every getter reads its field or property at call time, so a
 * highlight set after construction shows at the next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torlevex.Reuse.WinForms.WinForms {
  /// <summary>
  /// The flat colours of a menu strip: one back colour for the strip and its drop-downs, a second
  /// colour for pressed items and separators, and settable colours for the highlighted item.
  /// </summary>
  public sealed class MenuColorTable : ProfessionalColorTable {
    private readonly Color backColor;
    private readonly Color secondColor;

    /// <summary>
    /// Both highlight properties start as the second colour, so without further setting a
    /// highlighted item looks like a pressed one.
    /// </summary>
    public MenuColorTable(Color backColor, Color secondColor) {
      this.backColor = backColor;
      this.secondColor = secondColor;
      ColorOfMenuItemSelected = secondColor;
      ColorOfMenuItemBorder = secondColor;
    }

    /// <summary>
    /// The selected and button-selected overrides below read this property, so one assignment
    /// recolours both menu-item and button highlights.
    /// </summary>
    public Color ColorOfMenuItemSelected { get; set; }
    public Color ColorOfMenuItemBorder { get; set; }

    /// <summary>
    /// The plain MenuItemSelected fill and both gradient ends return one colour, so the highlight
    /// paints flat.
    /// </summary>
    public override Color MenuItemSelected { get { return ColorOfMenuItemSelected; } }
    public override Color MenuItemSelectedGradientBegin { get { return ColorOfMenuItemSelected; } }
    public override Color MenuItemSelectedGradientEnd { get { return ColorOfMenuItemSelected; } }
    public override Color ButtonSelectedGradientBegin { get { return ColorOfMenuItemSelected; } }
    public override Color ButtonSelectedGradientEnd { get { return ColorOfMenuItemSelected; } }
    public override Color MenuItemBorder { get { return ColorOfMenuItemBorder; } }
    public override Color ButtonSelectedBorder { get { return ColorOfMenuItemBorder; } }
    /// <summary>
    /// Begin, middle and end all return the second colour, so a pressed item with an open drop-down
    /// paints flat.
    /// </summary>
    public override Color MenuItemPressedGradientBegin { get { return secondColor; } }
    public override Color MenuItemPressedGradientMiddle { get { return secondColor; } }
    public override Color MenuItemPressedGradientEnd { get { return secondColor; } }
    public override Color MenuBorder { get { return secondColor; } }
    public override Color SeparatorDark { get { return secondColor; } }
    public override Color SeparatorLight { get { return secondColor; } }
    /// <summary>
    /// The strip and its drop-downs share the back colour, so no seam shows where a drop-down meets
    /// the strip.
    /// </summary>
    public override Color MenuStripGradientBegin { get { return backColor; } }
    public override Color MenuStripGradientEnd { get { return backColor; } }
    public override Color ToolStripGradientBegin { get { return backColor; } }
    public override Color ToolStripGradientEnd { get { return backColor; } }
    public override Color ToolStripDropDownBackground { get { return backColor; } }
    public override Color ImageMarginGradientBegin { get { return backColor; } }
    public override Color ImageMarginGradientMiddle { get { return backColor; } }
    public override Color ImageMarginGradientEnd { get { return backColor; } }
  }
}
