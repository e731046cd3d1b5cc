/*
 * Partial WPF class extending RMSetEditor, with a constructor that only loads the view defined in
 * XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3StatusMessageList
    /// </summary>
    public partial class DMR3StatusMessageList : RMSetEditor
    {
        public DMR3StatusMessageList()
        {
            InitializeComponent();
        }
    }
}
