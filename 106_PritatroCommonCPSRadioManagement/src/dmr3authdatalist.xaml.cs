/*
 * Code-behind for a WPF editor derived from RMSetEditor that adds no logic of its own beyond
 * loading its markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3AuthDataList
    /// </summary>
    public partial class DMR3AuthDataList : RMSetEditor
    {
        public DMR3AuthDataList()
        {
            InitializeComponent();
        }
    }
}
