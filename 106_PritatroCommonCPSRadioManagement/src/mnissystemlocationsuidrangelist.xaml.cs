/*
 * Code-behind for an RMSetEditor-derived WPF editor whose constructor only loads its markup, with
 * no data handling in code.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISSystemLocationSUIDRangeList.xaml
    /// </summary>
    public partial class MNISSystemLocationSUIDRangeList : RMSetEditor
    {
        public MNISSystemLocationSUIDRangeList()
        {
            InitializeComponent();
        }
    }
}
