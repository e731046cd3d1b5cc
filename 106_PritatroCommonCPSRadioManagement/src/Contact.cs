/*
 * A set editor that takes all its behaviour from RMSetEditor and only builds its own component
 * when constructed.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public partial class Contact : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public Contact()
        {
            // Builds the control's declared content, so it must run before the editor is shown.
            this.InitializeComponent();
        }
    }
}
