/*
 * ScanMemberList subclasses RMSetEditor; its constructor only loads the XAML markup, so behavior
 * lives in the base class or markup.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ScanMemberList.xaml
    /// </summary>
    public partial class ScanMemberList : RMSetEditor
    {
        public ScanMemberList()
        {
            // Named XAML elements become usable only after this generated call completes.
            InitializeComponent();
        }
    }
}
