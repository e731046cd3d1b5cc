/*
 * Code-behind for a WPF UserControl whose constructor only calls InitializeComponent, which builds
 * the control's content from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public partial class ChangeTELTERAPasswordValueView : UserControl
    {
        public ChangeTELTERAPasswordValueView()
        {
            this.InitializeComponent();
        }
    }
}
