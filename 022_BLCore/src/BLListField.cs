/*
 * A list field whose string value must equal the Name of one choice, read in list order from a
 * choice map stored on `_blFieldInternal`. A choice counts as valid when the constraint methods
 * registered under "Valid_ItemValue" accept its Name at UI-warning level. Internal validation
 * checks that the value exists and, unless the field is tiered out, that its choice is visible.
 * External validation applies the "Valid_ItemValue" constraint to the current value. The public
 * `AllChoices` and `ValidChoices` accessors run the constraint-access check first, passing their
 * own property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BL.Core.Interface;
using BL.Utility;

using Pritatro.Common.CustomException;

namespace BL.Core
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class BLListField : BLField<string>, IListField
    {
        #region IBLValidation Members
        /// <summary>
        /// Both range checks share one existence check. It records an error code and returns false
        /// when both the choice map and the constraint list are null, or when the current value
        /// names no choice.
        /// </summary>
        public override bool CheckIfInFixedRangeForInvalidField()
        {
            return ValidateInternalIfInapplicable(this);
        }

        #endregion

        #region IBLValidation Members
        public override bool CheckIfFieldValueInRange()
        {
            return ValidateInternalIfInapplicable(this);
        }

        #endregion

        /// <summary>
        /// Checks whether the given choice item is valid
        /// </summary>
        public bool UIValidateChoiceItem(string itemValue)
        {
            // The current value returns the field's `UIValid` flag instead of re-running the
            // constraint. Any other name is looked up among all choices, and an unknown name gives
            // false.
            if (itemValue == InternalValue)
                return UIValid;

            // `SingleOrDefault` throws `InvalidOperationException` if two choices share this Name,
            // so choice names must be unique.
            ValueChoiceInfo ChoiceItem = InternalAllChoices.SingleOrDefault(item => item.Name == itemValue);

            if (ChoiceItem == null)
                return false;

            return ValidateChoiceItemValue(ChoiceItem); // Check for Valid_ItemValue
        }

        /// <summary>
        /// Valid Choices in custom defined order
        /// </summary>
        public string[] ValidChoices
        {
            get
            {
                // The access check runs before any choice is evaluated, with "ValidChoices" as the
                // name of the member being read.
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, "ValidChoices");
                IList<string> lstChoices = new List<string>();

                // Results keep the order of `AllChoices`. For example, choices A, B and C, where
                // "Valid_ItemValue" rejects B, give {A, C}.
                foreach (ValueChoiceInfo ChoiceItem in this.AllChoices)
                {
                    bool isSatisfy = ValidateChoiceItemValue(ChoiceItem);
                    if (isSatisfy)
                    {
                        lstChoices.Add(ChoiceItem.Name);
                    }
                }
                return lstChoices.ToArray();
            }
        }

        /// <summary>
        /// All Choices in custom defined order.
        /// </summary>
        public ValueChoiceInfo[] AllChoices
        {
            get
            {
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, "AllChoices");
                return InternalAllChoices;
            }
        }

        /// <summary>
        /// All Choices in custom defined order.
        /// </summary>
        internal ValueChoiceInfo[] InternalAllChoices
        {
            get
            {
                // Reading the map once into a local means the count test and the loop both use the
                // same list reference.
                IList<KeyValuePair<int, ValueChoiceInfo>> localValueChoiceMap = ValueChoiceMap;

                // The int keys are ignored and order comes from list position. A null or empty map
                // gives an empty array, never null.
                if (localValueChoiceMap != null && localValueChoiceMap.Count > 0)
                {
                    List<ValueChoiceInfo> localChoiceList = new List<ValueChoiceInfo>();

                    for (int i = 0; i < localValueChoiceMap.Count; i++)
                    {
                        localChoiceList.Add(localValueChoiceMap[i].Value);
                    }

                    return localChoiceList.ToArray();
                }
                else
                {
                    return new ValueChoiceInfo[0];
                }
            }
        }
        /// <summary>
        /// Reads and writes go straight to `_blFieldInternal`, so the map lives in the shared
        /// internal state rather than in this wrapper.
        /// </summary>
        public IList<KeyValuePair<int, ValueChoiceInfo>> ValueChoiceMap
        {
            get
            {
                return _blFieldInternal._valueChoiceMap;
            }
            set
            {
                _blFieldInternal._valueChoiceMap = value;
            }
        }

        /// <summary>
        /// Predicate to compute the validity of particular member of field.
        /// </summary>
        [Constraint("Valid_ItemValue")]
        public IList<ConsMethodInfo> ConValidChoiceItemValue
        {
            // Returns every constraint method registered under "Valid_ItemValue".
            // `ValidateChoiceItemValue` hands this list to the constraint call.
            get { return RetrieveMulitpleConsMethodInfo("Valid_ItemValue"); }
        }

        /// <summary>
        /// Only an exact, case-sensitive Name match parses. On failure `tValue` is `String.Empty`
        /// and the result is false. The lookup goes through `AllChoices`, so the access check runs
        /// here too.
        /// </summary>
        public override bool TryParseStringValueToValue(string strValue, out string tValue)
        {
            ValueChoiceInfo ChoiceItem = AllChoices.SingleOrDefault(valueChoiceInfo => valueChoiceInfo.Name == strValue);
            tValue = String.Empty;

            if (ChoiceItem != null)
            {
                tValue = ChoiceItem.Name;
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ValidateChoiceItemValue(ValueChoiceInfo choiceInfo)
        {
            // `ret` starts as true and is passed by reference to the constraint call, together
            // with the choice's Name and the `UIWarning` level.
            bool ret = true;
            CallConstraintSetPerAndRelationship(ConValidChoiceItemValue, "Valid_ItemValue", ref ret, choiceInfo.Name, ConstraintLevel.UIWarning);
            return ret;
        }

        public override bool ValidateConsExternal(INode self)
        {
            return ValidateExternal(self);
        }
        private bool ValidateInternalIfInapplicable(INode self)
        {
            BLListField thisListField = self as BLListField;
            // The error is raised only when the map and the constraint list are both null. A null
            // map with constraints present falls through: `InternalAllChoices` then returns an
            // empty array, so the value is reported as not found.
            if (_blFieldInternal._valueChoiceMap == null && ConValidChoiceItemValue == null)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ERROR_BLFIELD_NO_INTERNALVALUECHOICE_FOUND_FOR_LIST, null);
                return false;
            }
            string fieldValue = this.InternalValue;
            ValueChoiceInfo ChoiceItem = this.InternalAllChoices.SingleOrDefault(item => item.Name == fieldValue);

            if (ChoiceItem == null)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ERROR_BLFIELD_ITEM_NOT_FOUND_FOR_LIST, null);
                return false;
            }

            return true;
        }
        private bool ValidateInternal(INode self)
        {
            BLListField thisListField = self as BLListField;
            if (_blFieldInternal._valueChoiceMap == null && ConValidChoiceItemValue == null)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ERROR_BLFIELD_NO_INTERNALVALUECHOICE_FOUND_FOR_LIST, null);
                return false;
            }
            string fieldValue = this.InternalValue;
            ValueChoiceInfo ChoiceItem = this.InternalAllChoices.SingleOrDefault(item => item.Name == fieldValue);

            if (ChoiceItem == null)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ERROR_BLFIELD_ITEM_NOT_FOUND_FOR_LIST, null);
                return false;
            }

            // A hidden choice (Visibility false) fails only when the field is not tiered out by
            // its own flag, by the rec set property or by weak type. Any one of these lets a
            // hidden value pass.
            if (ChoiceItem.Visibility == false)
            {
                if (!TieredOut && !PropertyUtility.GetTieredOutPropertyFromRecSet(this) && !IsWeakTypeTieredOut)
                {
                    SetInvalidErrorInternal(CPSErrorCodes.ERROR_BLFIELD_ITEM_HIDDEN_FOR_LIST, null);
                    return false;
                }
            }

            return true;
        }
        private bool ValidateExternal(INode self)
        {
            string fieldValue = this.InternalValue;
            ValueChoiceInfo ChoiceItem = this.InternalAllChoices.SingleOrDefault(item  => item.Name == fieldValue);

            // A value that names no choice passes here. `ValidateInternal` is the path that
            // reports it as not found.
            if (ChoiceItem != null)
            {
                return ValidateChoiceItemValue(ChoiceItem);
            }

            return true;
        }

        public override bool ValidateConsInternal(INode self)
        {
            return ValidateInternal(self);
        }

        /// <summary>
        /// return a new object of BLList without specifying the value
        /// </summary>
        public override IField Make()
        {
            // The new field starts without the value or choices of this instance.
            return new BLListField();
        }
        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();

            // `Add` throws `ArgumentException` if the base dictionary already holds "AllChoices"
            // or "Value". Reading `AllChoices` also runs the access check.
            properties.Add("AllChoices", AllChoices);
            properties.Add("Value", Value);
            return properties;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }


}
