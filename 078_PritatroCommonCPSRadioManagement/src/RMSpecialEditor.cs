using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Class for setting control ID and EventID support for Column Header
    /// </summary>
    public class RMSpecialEditor : RMFieldEditor
    {
        public RMSpecialEditor()
        {
            // Control IDs are set on Loaded, when named template parts can be found; subclasses
            // override SetControlID.
            this.Loaded += RMSpecialEditor_Loaded;
        }

        private void RMSpecialEditor_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetControlID();
        }


        /// <summary>
        /// Set RM Control ID
        /// </summary>
        protected virtual void SetControlID()
        {
          
        }
    }
}
