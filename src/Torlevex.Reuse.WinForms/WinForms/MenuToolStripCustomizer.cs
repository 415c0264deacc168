/*
 * Styles a MenuStrip and all of its drop-downs through one shared MenuColorTable and renderer.
 * Modernize builds the table and renderer, puts them on the strip, then walks the item tree. Each
 * item gets the fore colour and horizontal padding. Each drop-down gets the same renderer, the
 * back colour and the opacity. The returned customizer exposes the shared table, so later changes
 * to its highlight colours reach the strip and every drop-down.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torlevex.Reuse.WinForms.WinForms {
  public sealed class MenuToolStripCustomizer {
    private MenuToolStripCustomizer(MenuColorTable colorTable) {
      ColorTable = colorTable;
    }

    /// <summary>
    /// Read at each paint, so a change shows at the next one.
    /// </summary>
    public MenuColorTable ColorTable { get; private set; }

    /// <summary>
    /// Gives the menu strip and all its drop-downs a flat look in the given colours.
    /// </summary>
    public static MenuToolStripCustomizer Modernize(Color backColor, Color secondColor, Color foreColor, int itemPadding, double dropDownOpacity, MenuStrip menuStrip) {
      // The customizer and the renderer hold the same table instance, which is what lets a later
      // ColorTable change show up in painting.
      MenuToolStripCustomizer customizer = new MenuToolStripCustomizer(new MenuColorTable(backColor, secondColor));
      ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer(customizer.ColorTable);
      // Square corners, matching the flat fills of the table.
      renderer.RoundedEdges = false;
      menuStrip.Renderer = renderer;
      menuStrip.BackColor = backColor;
      // Menu items are styled separately because the strip's Renderer and BackColor do not reach
      // the drop-downs.
      ModernizeItems(menuStrip.Items, renderer, backColor, foreColor, itemPadding, dropDownOpacity);
      return customizer;
    }

    /// <summary>
    /// Recurses once per nesting level. For example, a submenu inside the Color menu is reached
    /// through that menu's DropDownItems.
    /// </summary>
    private static void ModernizeItems(ToolStripItemCollection items, ToolStripRenderer renderer, Color backColor, Color foreColor, int itemPadding, double dropDownOpacity) {
      foreach (ToolStripItem item in items) {
        item.ForeColor = foreColor;
        // Only left and right are padded, so item height stays as the strip lays it out.
        item.Padding = new Padding(itemPadding, 0, itemPadding, 0);
        ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
        if (dropDownItem != null) {
          // Each drop-down gets the same renderer, so all levels share one colour table.
          dropDownItem.DropDown.Renderer = renderer;
          dropDownItem.DropDown.BackColor = backColor;
          dropDownItem.DropDown.Opacity = dropDownOpacity;
          ModernizeItems(dropDownItem.DropDownItems, renderer, backColor, foreColor, itemPadding, dropDownOpacity);
        }
      }
    }
  }
}
