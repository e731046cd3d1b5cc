namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Resources;
    using System.Xaml;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    
    public partial class MoveQueryGroupView : UserControl, System.Windows.Markup.IComponentConnector
    {
        
        internal Pritatro.CommonCPS.RadioManagement.Controls.RMDataGrid dgrGroup;
        
        internal Pritatro.CommonCPS.RadioManagement.Controls.RMButton btnOK;
        
        internal Pritatro.CommonCPS.RadioManagement.Controls.RMButton btnCancel;
    }
}
