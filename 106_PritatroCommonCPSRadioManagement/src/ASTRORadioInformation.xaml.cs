/*
 * Code-behind for an RMSetEditor-based WPF view that defines no members of its own and takes all
 * of its content from the paired markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ASTRORadioInformation.xaml
    /// </summary>
    public partial class ASTRORadioInformation : RMSetEditor
    {
        public ASTRORadioInformation()
        {
            // This call builds the controls from the markup, so anything added here must come
            // after it.
            InitializeComponent();
        }
    }
}
