using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Infragistics;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.RadioManagement.Controls.CustomControls.XamGridHelpers
{
    /// <summary>
    /// In case of grid without DataTreeNodeExpanded event listener wrapper, for example GroupTo grid;
    /// We need to automatically assign IsScrollTipField
    /// </summary>
    internal class ScrollToolTipSelector
    {
        #region Constructor

        /// <summary>
        /// Constructor. Subscribe to the grid fields collection changes tracking.
        /// </summary>
        /// <param name="grid">A grid.</param>
        public ScrollToolTipSelector(XamDataGrid grid)
        {
            // Only FieldLayouts changes are tracked here; the field and per-field subscriptions
            // are added from the layouts that arrive later, and nothing is ever unsubscribed from
            // the grid itself.
            grid.FieldLayouts.CollectionChanged += FieldLayouts_CollectionChanged;
        }

        #endregion
        #region Private Members

        #region Event Handling

        /// <summary>
        /// Each added layout gets a Fields subscription and each removed layout loses it, so a
        /// removed layout no longer triggers scroll tip selection.
        /// </summary>
        private void FieldLayouts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var fieldLayout in e.NewItems.Cast<FieldLayout>())
                {
                    // This event is raised whenever the field collection is initialized.
                    fieldLayout.Fields.CollectionChanged += Fields_CollectionChanged;

                    // If there are any fields in the FieldLayout collection of fields, then we are already in the middle of data row creation,
                    // so, that's too late to attempt to set a scroll tip field in a regular way.
                    if (fieldLayout.Fields.Any())
                    {
                        // Automatically assign IsScrollTipField, normally it should have been done by DataTreeNodeExpanded event handler if it was applied,
                        // but it's not applied for Group To grid, so this is the way to go.
                        SetToolTipField(fieldLayout.Fields);
                    }
                }
            }

            if (e.OldItems == null) 
                return;
            // Unsubscribing the layouts that leave the collection keeps them from calling back
            // into this selector.
            foreach (var oldFieldLayout in e.OldItems.Cast<FieldLayout>())
            {
                oldFieldLayout.Fields.CollectionChanged -= Fields_CollectionChanged;
            }
        }

        /// <summary>
        /// The scroll tip is re-picked on every change to the field collection, before the new
        /// fields are hooked, so it works from the collection as it stands after the change.
        /// </summary>
        private void Fields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            SetToolTipField((FieldCollection)sender);

            var addedItems = args.NewItems;
            // Only added fields get a Visibility watch; fields already in the layout when it
            // arrived are not hooked here.
            addedItems?.Cast<Field>().ToList().ForEach(newField =>
            {
                newField.PropertyChanged += Field_PropertyChanged;
            });

            var removedItems = args.OldItems;
            removedItems?.Cast<Field>().ToList().ForEach(oldField =>
            {
                oldField.PropertyChanged -= Field_PropertyChanged;
            });
        }

        private void Field_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Visibility matters, because it is the only mutable property that
            // IsValidToolTipField reads for the scroll tip choice.
            if (e.PropertyName != "Visibility")
                return;

            var fld = (Field)sender;
            SetToolTipField(fld.Owner.Fields);
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// The first valid field is marked as the scroll tip; an earlier marked field is not
        /// cleared, so after a visibility change more than one field can carry the flag.
        /// </summary>
        private void SetToolTipField(FieldCollection fields)
        {
            var field = fields.FirstOrDefault(IsValidToolTipField);
            // Returning early keeps the flag from being set again, which would otherwise cause
            // another property change.
            if (field == null || field.IsScrollTipField)
                return;

            field.IsScrollTipField = true;
        }

        private bool IsValidToolTipField(Field tooltipField)
        {
            // A field qualifies when it is visible and is either bound to data or is an unbound
            // label that has a non-null Label.
            return tooltipField.Visibility == Visibility.Visible &&
                   (tooltipField.BindingType == BindingType.Data ||
                    (tooltipField.BindingType == BindingType.Label && tooltipField.Label != null));
        }

        #endregion

        #endregion
    }
}
