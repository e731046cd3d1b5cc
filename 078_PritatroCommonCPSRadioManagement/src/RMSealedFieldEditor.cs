using System.Windows;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Class for all sealed RM control. Sealed means there's no room for resize.
    /// </summary>
    public class RMSealedFieldEditor : RMRelocatableFieldEditor
    {
        /// <summary>
        /// Constructor When Sealed Field Editor Inited
        /// </summary>
        public RMSealedFieldEditor()
            : base()
        {
            // Focus moving anywhere inside the editor raises the enter and leave field
            // notifications.
            this.GotFocus += RMSealedFieldEditor_GotFocus;
            this.LostFocus += RMSealedFieldEditor_LostFocus;
        }

        /// <summary>
        /// Static, so it holds the field name of whichever sealed editor the mouse last entered,
        /// shared by all instances.
        /// </summary>
        public static string CurrentFieldName { get; private set; }

        /// <summary>
        /// Handle mouse enter event
        /// </summary>
        /// <param name="e">parameters of the mouse event</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);

            // Editors whose data context is not a FieldBase leave CurrentFieldName as it was.
            FieldBase fieldBase = this.DataContext as FieldBase;

            if (fieldBase == null)
            {
                return;
            }

            CurrentFieldName = fieldBase.Name;
        }

        /// <summary>
        /// Handle get focus event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">parameters of the event</param>
        private void RMSealedFieldEditor_GotFocus(object sender, RoutedEventArgs e)
        {
            this.RaiseEnterField();
        }

        /// <summary>
        /// Handle lost focus event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">parameters of the event</param>
        private void RMSealedFieldEditor_LostFocus(object sender, RoutedEventArgs e)
        {
            this.RaiseLeaveField();
        }
    }
}
