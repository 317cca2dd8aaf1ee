/*
 * Code-behind for a user control with two preview key-down handlers that, when the sender is a
 * DataGrid, pass the pressed key to SelectRowByKeyPress.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuataTix.Common.ExtensionMethods;

namespace QuataTix.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Exceptions from SelectRowByKeyPress are swallowed, so a keystroke never throws out
            // of this handler.
            try
            {
                if (sender is DataGrid dg)
                    dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception) { }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // e.Handled stays unset, so the grid still gets the key after this preview.
                if (sender is DataGrid dg)
                    dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception) { }
        }
    }
}
