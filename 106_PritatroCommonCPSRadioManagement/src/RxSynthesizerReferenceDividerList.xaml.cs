/*
 * RxSynthesizerReferenceDividerList extends RMSetEditor with no added logic; construction just
 * loads the layout and bindings declared in its XAML file.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RxSynthesizerReferenceDividerList.xaml
    /// </summary>
    public partial class RxSynthesizerReferenceDividerList : RMSetEditor
    {
        public RxSynthesizerReferenceDividerList()
        {
            // InitializeComponent is generated from the XAML and must run before any named element
            // is used.
            InitializeComponent();
        }
    }
}
