/*
 * Code-behind that only loads the view's XAML in its constructor.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// SetQuery Name View
    /// </summary>
    public partial class SetQueryNameView : UserControl
    {
        public SetQueryNameView()
        {
            InitializeComponent();
        }
    }
}
