/*
 * SecondLOInjectionFrequencyList derives from RMSetEditor and adds no logic; its constructor only
 * loads the layout and bindings from its XAML.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for SecondLOInjectionFrequencyList.xaml
    /// </summary>
    public partial class SecondLOInjectionFrequencyList : RMSetEditor
    {
        public SecondLOInjectionFrequencyList()
        {
            // Generated from the XAML, this call builds the control's content and fills
            // named-element fields.
            InitializeComponent();
        }
    }
}
