/*
 * Code-behind for the add privacy key popup; the view model it receives by import becomes the
 * DataContext that the XAML binds against.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    using System.ComponentModel.Composition;
    using System.Windows.Controls;
    using Pritatro.CommonCPS.ResourceRepository;
    /// <summary>
    ///  Add Privacy key
    /// </summary>
    public partial class AddPCRPrivacyKeyView : UserControl
    {
        public AddPCRPrivacyKeyView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The property only has a setter, so the injected view model is reachable only through
        /// DataContext.
        /// </summary>
        [Import]
        public AddPCRPrivacyKeyViewModel ViewModel { set { DataContext = value; } }
    }
}
