using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A text column of <see cref="RMDataGrid"/>. ShowFilterButton is the column's setting for a
    /// filter button in its header; the grid of the Infragistics stand-in draws none.
    /// </summary>
    public class RMDataGridTextColumn : DataGridTextColumn
    {
        public static readonly DependencyProperty ShowFilterButtonProperty =
            DependencyProperty.Register("ShowFilterButton", typeof(bool), typeof(RMDataGridTextColumn), new FrameworkPropertyMetadata(false));

        public bool ShowFilterButton
        {
            get { return (bool)GetValue(ShowFilterButtonProperty); }
            set { SetValue(ShowFilterButtonProperty, value); }
        }
    }
}
