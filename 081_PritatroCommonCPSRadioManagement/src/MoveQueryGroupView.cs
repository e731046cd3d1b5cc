using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// The Move Query dialog: the query groups, the one chosen, OK and Cancel.
    /// </summary>
    public partial class MoveQueryGroupView : UserControl
    {
        public MoveQueryGroupView()
        {
            InitializeComponent();
        }
    }
}
