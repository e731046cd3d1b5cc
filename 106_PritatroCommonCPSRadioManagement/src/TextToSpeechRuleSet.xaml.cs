/*
 * Code-behind for an RMSetEditor view; its controls and bindings come from the paired XAML file.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TextToSpeechRuleSet.xaml
    /// </summary>
    public partial class TextToSpeechRuleSet : RMSetEditor
    {
        public TextToSpeechRuleSet()
        {
            // Builds the XAML-declared element tree; without it no child controls are created.
            InitializeComponent();
        }
    }
}
