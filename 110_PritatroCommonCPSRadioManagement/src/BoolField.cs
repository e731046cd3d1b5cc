using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The model used by a checkbox control
    /// </summary>
    public class BoolField : FieldBase, IBoolEdit
    {
        /// <summary>
        /// The current field value
        /// </summary>
        private bool Value;

        /// <summary>
        /// Initializes a new BoolField object
        /// </summary>
        public BoolField()
            : base() { }

        /// <summary>
        /// A check box over a business-layer bool field: it reads and writes the field's value.
        /// </summary>
        public BoolField(IBoolField field)
            : base(field)
        {
            Value = field != null && field.Value;
        }

        /// <summary>
        /// Gets or sets whether or not the field is checked
        /// </summary>
        public virtual bool IsChecked
        {
            get
            {
                return Value;
            }
            set
            {
                if (value != Value)
                {
                    DoModifyBlValue(() =>
                                        {
                                            // The setter returns early when the value is
                                            // unchanged, so no modify call or notification happens
                                            // for a same-value assignment.
                                            if (Node is IBoolField)
                                            {
                                                ((IBoolField)Node).Value = value;
                                            }
                                            Value = value;
                                            if (!IsLoading)
                                            {
                                                // Notifications are suppressed while the field is
                                                // loading, so bulk loads do not trigger per-field UI
                                                // updates.
                                                RaisePropertyChanged("IsChecked");
                                            }
                                        });
                }
            }
        }

        #region IListField Members
        /// <summary>
        /// Gets the list of choices
        /// </summary>
        public ObservableCollection<ListFieldItem> Items
        {
            get
            {
                // A new collection is built on every read, so index 0 is always False and index 1
                // is always True, matching SelectedIndex.
                return
                    new ObservableCollection<ListFieldItem>
                        {
                            new ListFieldItem(bool.FalseString),
                            new ListFieldItem(bool.TrueString),
                        };
            }
        }

        /// <summary>
        /// Gets or sets the currently selected index
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                // Maps the bool onto the Items order: false is 0, true is 1.
                return Value ? 1 : 0;
            }
            set
            {
                // A combobox reports -1 when it has no selection; treating that as false would
                // silently uncheck the field.
                if (value == -1)
                {
                    //this happens in cases where the combobox doesn't get catched correctly in the beginning (and probably injected with the right items after load) so we omit that case.
                    return;
                }

                // Any non-zero index, including values past the two items, is read as true.
                bool newValue = value != 0;
                if (newValue != Value)
                {
                    DoModifyBlValue(() =>
                                        {
                                            Value = newValue;
                                            if (!IsLoading)
                                            {
                                                // Only SelectedIndex is raised here, even though
                                                // IsChecked reads the same backing value.
                                                RaisePropertyChanged("SelectedIndex");
                                            }
                                        });
                }
            }
        }
        /// <summary>
        /// Gets or sets the default sorted order
        /// </summary>
        /// <remarks>False is always first</remarks>
        public bool SortedDefaultValue
        {
            get
            {
                // Always false, so False sorts first; the setter ignores assignments.
                return false;
            }
            // ReSharper disable ValueParameterNotUsed
            set { }
            // ReSharper restore ValueParameterNotUsed
        }
        /// <summary>
        /// irrelevant
        /// </summary>
        public bool IsReferField
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// irrelevant
        /// </summary>
        public void RefreshChoices(bool isSortRequired)
        {
        }

        /// <summary>
        /// Raises property changed events for all properties
        /// </summary>
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();

            if (!IsLoading)
            {
                RaisePropertyChanged("IsChecked");
            }
            if (!IsLoading)
            {
                RaisePropertyChanged("SelectedIndex");
            }

            // Cleared after the full refresh so later changes are no longer treated as
            // self-changes.
            IsSelfChangeOnly = false;
        }
        #endregion

        /// <summary>
        /// Returns a string representation of the field
        /// </summary>
        public override string ToString()
        {
            try
            {
                // The output is localized text; paste compares against these same resource
                // strings, so a copied value round-trips only under the same language.
                return (IsChecked ? Resources.RMC_Common_Bool_True : Resources.RMC_Common_Bool_False);
            }
            catch (Exception)
            {
                // A failed resource lookup yields an empty string instead of throwing from
                // ToString.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns a string that can be compared to the string value of another FieldBase object.  The string shouldn't be translated
        /// as it's intended for internal-use only.  For text fields this can just be the text, but for types that have a display string
        /// and a value string these should be the value.
        /// </summary>
        public override string ValueForCompare
        {
            get
            {
                // Uses bool.ToString, giving "True" or "False" regardless of the UI language.
                return IsChecked.ToString();
            }
        }

        /// <summary>
        /// Paste over the value of this field
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <param name="setsToAdd"></param>
        /// <param name="setsToRemove"></param>
        /// <param name="pasteContext"></param>
        /// <returns></returns>
        protected override PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd, 
            ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            bool? pastedValue = null;
            // Only the localized True and False texts are accepted; "True" from ValueForCompare or
            // "1" would be reported as invalid.
            string val = xmlElement.Value;
            if (val == Resources.RMC_Common_Bool_True)
            {
                pastedValue = true;
            }
            else if (val == Resources.RMC_Common_Bool_False)
            {
                pastedValue = false;
            }

            PasteResult result = PasteResult.Unchanged;
            if (pastedValue.HasValue)
            {
                // Unchanged is returned when the pasted value equals the current one, so no modify
                // call is made.
                if (this.IsChecked != pastedValue.Value)
                {
                    this.IsChecked = pastedValue.Value;
                    result = PasteResult.Changed;
                }
            }
            else
            {
                // An unrecognized value leaves the field untouched and records an invalid-value
                // status.
                pasteContext.Statuses.InvalidFieldValue(this, val);
            }

            return result;
        }
    }
}
