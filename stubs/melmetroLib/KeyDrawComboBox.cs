// Stands in for the maker's melmetroLib, which can't be had; written from its callers in src/.
using System.Windows.Forms;

namespace melmetroLib
{
    /// <summary>
    /// An owner-drawn combo box of key combinations such as "Control+Alt".
    /// </summary>
    public class KeyDrawComboBox : ComboBox
    {
        public int ParseSelectKeyIndex(Keys[] keys)
        {
            return Items.IndexOf(string.Join("+", keys));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
