/*
 * Creates the quick text message item editor; the constructor only loads XAML, so all other
 * behaviour comes from RMSetEditor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for QuickTextMessageItem.xaml
    /// </summary>
    public partial class QuickTextMessageItem : RMSetEditor
    {
        public QuickTextMessageItem()
        {
            // Loads the XAML-defined elements and wires any handlers the markup declares.
            this.InitializeComponent();
        }
    }
}
