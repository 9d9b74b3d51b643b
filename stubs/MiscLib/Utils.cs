// Replacement for the maker's MiscLib (not available): combo box helper, only what CommunicLib uses.
using System;
using System.Windows.Forms;

namespace MiscLib.Utils
{
    public static class Utils
    {
        /// <summary>Drop-down width that shows the widest item text (never narrower than the combo box).</summary>
        public static int DropDownWidth(ComboBox combo)
        {
            int width = combo.Width;
            int scroll = combo.Items.Count > combo.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object item in combo.Items)
                width = Math.Max(width, TextRenderer.MeasureText(combo.GetItemText(item), combo.Font).Width + scroll);
            return width;
        }
    }
}
