/*
 * Wraps a multi-selection list model in a WPF editor derived from RMSpecialEditor, with captions
 * for an available list and a selected list. All three values are dependency properties, so they
 * can be bound or styled, and the wrapper properties only read and write them through GetValue and
 * SetValue. The constructor only loads the component.
 */
#region

using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for CapacityPlusVoiceItemsMover.xaml
    /// </summary>
    public partial class CapacityPlusVoiceItemsMover : RMSpecialEditor
    {
        #region Fields

        //The UI model this control binds to.
        public static readonly DependencyProperty FieldProperty =
            DependencyProperty.Register("Field", typeof(IMultiSelectionListEdit), typeof(CapacityPlusVoiceItemsMover),
                                        new FrameworkPropertyMetadata(null, null));

        /// <summary>
        /// Caption for the available-items list; it defaults to an empty string, so an unset label
        /// shows no text rather than null.
        /// </summary>
        public static readonly DependencyProperty AvailableListBoxLabelProperty =
            DependencyProperty.Register("AvailableListBoxLabel", typeof(string), typeof(CapacityPlusVoiceItemsMover),
                                        new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// Caption for the selected-items list, with the same empty-string default as the
        /// available-list caption.
        /// </summary>
        public static readonly DependencyProperty SelectedListBoxLabelProperty =
            DependencyProperty.Register("SelectedListBoxLabel", typeof(string), typeof(CapacityPlusVoiceItemsMover),
                                        new FrameworkPropertyMetadata(string.Empty));

        #endregion

        #region Constructors

        public CapacityPlusVoiceItemsMover()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed wrapper over FieldProperty; the cast assumes only IMultiSelectionListEdit values
        /// or null are stored.
        /// </summary>
        public IMultiSelectionListEdit Field
        {
            get { return (IMultiSelectionListEdit)this.GetValue(FieldProperty); }
            set { this.SetValue(FieldProperty, value); }
        }

        public string AvailableListBoxLabel
        {
            get { return (string)GetValue(AvailableListBoxLabelProperty); }
            set { SetValue(AvailableListBoxLabelProperty, value); }
        }

        public string SelectedListBoxLabel
        {
            get { return (string)GetValue(SelectedListBoxLabelProperty); }
            set { SetValue(SelectedListBoxLabelProperty, value); }
        }

        #endregion
    }
}
