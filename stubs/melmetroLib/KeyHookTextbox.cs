// Stands in for the maker's melmetroLib, which can't be had; written from its callers in src/.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace melmetroLib
{
    /// <summary>
    /// A text box that shows the keys pressed in it ("Control+Alt+K") instead of typing them.
    /// </summary>
    public class KeyHookTextbox : TextBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            List<string> names = new List<string>();
            if (e.Control) names.Add(Keys.Control.ToString());
            if (e.Alt) names.Add(Keys.Alt.ToString());
            if (e.Shift) names.Add(Keys.Shift.ToString());
            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Menu && e.KeyCode != Keys.ShiftKey)
                names.Add(e.KeyCode.ToString());

            Text = string.Join("+", names);
            ForeColor = Color.Black;
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
