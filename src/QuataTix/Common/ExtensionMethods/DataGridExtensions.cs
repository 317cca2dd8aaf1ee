using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuataTix.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects, and scrolls to, the first row whose text starts with that
        /// character, in any case; other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string character;
            if (key >= Key.A && key <= Key.Z)
                character = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                character = (key - Key.D0).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                character = (key - Key.NumPad0).ToString();
            else
                return;

            foreach (object item in dataGrid.Items)
            {
                if (item != null && item.ToString().StartsWith(character, StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
