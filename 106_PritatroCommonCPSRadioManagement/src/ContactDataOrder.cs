/*
 * A second set editor on the RMSetEditor base whose constructor only loads its component.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public partial class ContactDataOrder : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public ContactDataOrder()
        {
            // Loads the declared layout; without this call the base editor would have no content
            // of its own.
            this.InitializeComponent();
        }
    }
}
