namespace BL.Core
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System.Runtime.Serialization;
    using BL.Core;
    using BL.Core.Interface;
    #endregion

    /// <summary>
    /// Based field for Flex numeric (Int/Decimal) field
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLFieldConstData<T> where T : IComparable<T>
    {
        #region Members
        [DataMember]
        public bool _Editable = true;

        [DataMember]
        public bool _AskProtected = false;

        /// <summary>
        /// Marked NonSerialized rather than DataMember, so it is left out of the data contract and
        /// is reset to its default after deserialization.
        /// </summary>
        [NonSerialized]
        public DefaultDynProperty _defaultDynProperty = DefaultDynProperty.NoDproperty; // the dynamic property asscociated with default generation

        [DataMember]
        public bool _forceValueInRange = false; // should forcefully check value in range
        //for key field default value, specical handling needed
        [DataMember]
        public bool _isKeyFieldDefault = false;
        #endregion


        #region propteties which are derived
        /// <summary>
        /// record group name for the field.
        /// member variable was filled by upper layer handling.
        /// </summary>
        [DataMember]
        public string _ExpanderName { get; set; }

        /// <summary>
        /// key field displayed for the recordset
        /// </summary>
        [DataMember]
        public bool _isKeyField { get; set; }

        [DataMember]
        public bool _IsLimitedKeyField { get; set; }

        [DataMember]
        public bool _IsMVODynamic { get; set; }

        [DataMember]
        public bool _IsForceMVODynamic { get; set; }

        [DataMember]
        public bool _IsPossbileMVODynamic { get; set; }

        [DataMember]
        public Dictionary<int, List<string>> _PossbileFPSDefaultValue { get; set; }

        [DataMember]
        public bool _IsDefaultSensitiveIfTiredOut { get; set; }

        /// <summary>
        /// Is non CPS field, it is used to handle local field
        /// </summary>
        [DataMember]
        public bool _IsNonCPSField { get; set; }

        [DataMember]
        public List<string> _PossibleMVODefaultValueList { get; set; }

        [DataMember]
        public List<DefaultValuePerRecordObj> _defaultValuePerRecords { get; set; }

        [DataMember]
        public IList<KeyValuePair<int, ValueChoiceInfo>> _valueChoiceMap { get; set; }

        [DataMember]
        private T _defaultValue = default(T);
        public T DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        [DataMember]
        public ProductFamily _packUsedProductFamily { get; set; }
        #endregion


        #region temparory information, not for file persistance
        /// <summary>
        /// used to log temparory information, should log in invalid case mostly
        /// </summary>
        [NonSerialized]
        public IList<string> tmpLogList = null;
        #endregion
    }

    /// <summary>
    /// Based field for Numeric (Integer/Decimal) field
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class BLNumericField<T> : BLField<T> where T : IComparable<T>
    {
        /// <summary>
        /// Member to check value is valid or not under FPS.
        /// </summary>
        /// <param name="checkRangeSections"></param>
        /// <param name="step"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        #region Methods
        protected abstract bool ValidateValueInDefinedRange(T[][] checkRangeSections, T step, T val);
        #endregion

        #region Properties
        /// <summary>
        /// To get Min value for Field.
        /// It will get the assinged binary constraint @"ConMinValConstraint" and call its method "CalculateAssignedValue",
        /// or get the first element of RangeSection if "ConMinValConstraint" is null.
        /// </summary>
        public T Min
        {
            get
            {
                T minVal = BLNumericFieldInternal.minVal;
                // A min constraint takes priority over a range-section constraint. A range-section
                // result is used only when no min constraint is set, and it is taken as the low
                // bound of its first section.
                if (ConMinValConstraint != null)
                {
                    CallConstraint(this.ConMinValConstraint, "Min",ref minVal, ConstraintLevel.WithBinConstraint);
                }
                else
                {
                    if (ConRangeSectionConstraint != null)
                    {
                        // for lager binary which has range section binary constraint, just use the first range
                        T[][] reSection = null;
                        CallConstraint(this.ConRangeSectionConstraint, "RangeSection", ref reSection, ConstraintLevel.WithBinConstraint);
                        // If the range-section constraint gives back null or an empty array, the
                        // stored minimum is used instead.
                        if (reSection != null && reSection.Length > 0)
                        {
                            return reSection[0][0];
                        }
                    }
                }
                return minVal;
            }
        }

        /// <summary>
        /// To get Max value for Field.
        /// It will get the assinged binary constraint @"ConMaxValConstraint" and call its method "CalculateAssignedValue",
        /// or get the last element of RangeSection if "ConMaxValConstraint" is null.
        /// </summary>
        public T Max
        {
            get
            {
                T maxVal = BLNumericFieldInternal.maxVal;
                // A max constraint takes priority over a range-section constraint. A range-section
                // result is used only when no max constraint is set, and it is taken as the high
                // bound of its last section.
                if (ConMaxValConstraint != null)
                {
                    CallConstraint(this.ConMaxValConstraint, "Max", ref maxVal, ConstraintLevel.WithBinConstraint);
                }
                else
                {
                    if (ConRangeSectionConstraint != null)
                    {
                        // for lager binary which has range section binary constraint, just use the last range
                        T[][] reSection = null;
                        bool ret = CallConstraint(this.ConRangeSectionConstraint, "RangeSection", ref reSection, ConstraintLevel.WithBinConstraint);
                        // Unlike Min, this getter also checks the constraint call's return value
                        // before trusting the sections it gave back.
                        if (ret && reSection != null && reSection.Length > 0)
                        {
                            return reSection[reSection.Length - 1][1];
                        }
                    }
                }
                return maxVal;
            }
        }

        /// <summary>
        /// To get step value for Field.
        /// It will get the assinged binary constraint @"ConStepConstraint" and call its method "CalculateAssignedValue",
        /// or get the member field step if "ConStepConstraint" is null.
        /// </summary>
        public T Step
        {
            get
            {
                T step = BLNumericFieldInternal.step;
                if (ConStepConstraint != null)
                {
                    CallConstraint(this.ConStepConstraint, "Step", ref step, ConstraintLevel.WithBinConstraint);
                }
                return step;
            }
            set
            {
                // Only the stored step changes; when a step constraint is set, the getter still
                // returns the constraint's value.
                BLNumericFieldInternal.step = value;
            }
        }

        /// <summary>
        /// To get Min value for Field.
        /// It will just return the min value defined for range section of CPS.
        /// </summary>
        public T MinOriginal
        {
            get { return BLNumericFieldInternal.minVal; }
        }

        /// <summary>
        /// To get Max value for Field.
        /// It will just return the max value defined for range section of CPS.
        /// </summary>
        public T MaxOriginal
        {
            get { return BLNumericFieldInternal.maxVal; }
        }

        /// <summary>
        /// To get range section for Field.
        /// It will just return the range sections defined for range section of CPS.
        /// </summary>
        public T[][] RangeSectionOriginal
        {
            get
            {
                T[][] rangeSection = RangeSectionClone(BLNumericFieldInternal.rangeSections);
                return rangeSection;
            }
        }

        /// <summary>
        /// To get step value for Field.
        /// It will just return the step defined for range section of CPS.
        /// </summary>
        public T StepOriginal
        {
            get { return BLNumericFieldInternal.step; }
        }

        public bool IsCustomRange
        {
            get
            {
                return BLNumericFieldInternal.isCustomRange;
            }
            set
            {
                BLNumericFieldInternal.isCustomRange = value;
            }
        }

        /// <summary>
        /// Constraint method assigned for the "Max" binary constraint, or null if none.
        /// </summary>
        [Constraint("Max")]
        public ConsMethodInfo ConMaxValConstraint
        {
            get
            {
                ConsMethodInfo info = RetrieveSingleConsMethodFromMultiplePerDataContext("Max");
                return info;
            }
        }

        /// <summary>
        /// Constraint method assigned for the "Min" binary constraint, or null if none.
        /// </summary>
        [Constraint("Min")]
        public ConsMethodInfo ConMinValConstraint
        {
            get
            {
                ConsMethodInfo info = RetrieveSingleConsMethodFromMultiplePerDataContext("Min");
                return info;
            }
        }

        /// <summary>
        /// Constraint method assigned for the "Step" binary constraint, or null if none.
        /// </summary>
        [Constraint("Step")]
        public ConsMethodInfo ConStepConstraint
        {
            get
            {
                ConsMethodInfo info = RetrieveSingleConsMethodFromMultiplePerDataContext("Step");
                return info;
            }
        }

        /// <summary>
        /// Constraint method assigned for the "RangeSection" binary constraint, or null if none.
        /// </summary>
        [Constraint("RangeSection")]
        public ConsMethodInfo ConRangeSectionConstraint
        {
            get
            {
                ConsMethodInfo info = RetrieveSingleConsMethodFromMultiplePerDataContext("RangeSection");
                return info;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// To verify whether the field value is within the CP defined Range.
        /// </summary>
        /// <returns>return "true" if the value is valid, otherwise false</returns>
        public override bool CheckIfInFixedRangeForInvalidField()
        {
            bool val = ValidateValueInCPRange(this.InternalValue);
            if (!val)
            {
                return false;
            }

            //numeric key field is not support limited feature.

            return true;
        }
        /// <summary>
        /// To verify whether the field value is valid.
        /// For a key field, it also checks that the value is not used by another record.
        /// </summary>
        /// <returns>return "true" if the value is valid, otherwise false</returns>
        public override bool CheckIfFieldValueInRange()
        {
            bool val = ValidateValueInRange(this, this.Value, false);
            if (!val)
            {
                this.SetInvalidErrorInternal(CPSErrorCodes.InvalidValueNotInAllowableRane, null);
            }

            // The duplicate-key check runs only after the range check has passed, so a value that
            // fails both only reports the range error.
            if (val && IsKeyField)
            {
                // This method checks against the distinct-value set, while node constraint
                // validation checks against the duplicate-value list.
                val = ValidateIfKeyFieldForNewRecord();
                if (!val)
                {
                    this.SetInvalidErrorInternal(CPSErrorCodes.DuplicateKey, null);
                }
            }

            //numeric key field is not support limited feature.

            return val;
        }


        /// <summary>
        /// To check whether the value is in range before setting
        /// </summary>
        /// <param name="setValue">the value checked before setting</param>
        /// <returns>the result whether the value is in range</returns>
        protected override bool DoPreCheckByElement(ref T setValue)
        {
            if (!ValidateValueInRange(this, setValue, true))
            {
                PostVolatileMessage(MessageLevel.InfoMessageBox, CPSErrorCodes.InvalidValueNotInAllowableRane);
                return false;
            }

            return true;
        }

        /// <summary>
        /// gets and sets the range section.
        /// NOTE: if Min/Max is set for range section, it gets the values passed by "Min" and "Max".
        /// If RangeSection is set at same time for the parameter use both. It will throw exception when get the value.
        /// </summary>
        public T[][] RangeSection
        {
            get
            {
                // The consistency check runs before the clone so that a misconfigured field throws
                // here instead of returning a mixed range.
                NumericFieldRangeChecking();

                // The getter always works on a copy, so writes to its slots, and any constraint
                // that fills it in, never change the stored sections.
                T[][] rangeSection = RangeSectionClone(BLNumericFieldInternal.rangeSections);
                if (ConMinValConstraint != null || ConMaxValConstraint != null)
                {
                    // Min and Max are fetched one at a time and each may call its own constraint;
                    // when only one of them is set, the other side falls back to the stored bound.
                    rangeSection[0][0] = this.Min;
                    rangeSection[0][1] = this.Max;
                    return rangeSection;
                }
                else if (ConRangeSectionConstraint != null)
                {
                    CallConstraint(this.ConRangeSectionConstraint, "RangeSection", ref rangeSection, ConstraintLevel.WithBinConstraint);
                    return rangeSection;
                }
                return rangeSection;
            }
            set
            {
                // The array is stored by reference, so changing it later changes the field's
                // range.
                BLNumericFieldInternal.rangeSections = value;
            }
        }


        private void NumericFieldRangeChecking()
        {
            if (ConMinValConstraint != null || ConMaxValConstraint != null)
            {
                // Min/max constraints and a range-section constraint cannot both be set on one
                // field; the RangeSection getter throws when that happens.
                if (ConRangeSectionConstraint != null)
                {
                    throw new CommonException(CommonErrorCode.ArgumentBondaryInvalid, string.Format(CultureInfo.InvariantCulture, @"Range section with min/max constraints"));
                }

                T[][] rangeSections = BLNumericFieldInternal.rangeSections;
                // With a min/max constraint the base range must hold exactly one section, because
                // the RangeSection getter writes Min and Max into section 0 only.
                if (rangeSections.Length != 1)
                {
                    throw new CommonException(CommonErrorCode.ArgumentBondaryInvalid, string.Format(CultureInfo.InvariantCulture, @"Range section with min/max constraints"));
                }

            }
        }

        /// <summary>
        /// To verify whether the field value is within the ranges defined in Range Section and the value is in the Range Section's Step for node constraint validation.
        /// Notice: As BinConstraint CPS can only propose front temporary parameters or back to the original, so here is a little different from "ValidateValue"
        /// which will use the temporary parameters.
        /// </summary>
        /// <returns>Returns "true" if the value is within the ranges, otherwise false</returns>
        public override bool ValidateConsInternal(INode self)
        {
            bool val = this.ValidateValueInRange(self, this.Value, false);
            
            if (!val)
            {
                this.SetInvalidErrorInternal(CPSErrorCodes.InvalidValueNotInAllowableRane, null);
            }

            // The duplicate-key check uses the duplicate-value list, which matches uniqueness
            // among the records already in the set.
            if (val && IsKeyField)
            {
                val = ValidateIfKeyField();
                if (!val)
                {
                    this.SetInvalidErrorInternal(CPSErrorCodes.DuplicateKey, null);
                }
            }
            return val;
        }

        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();
            // RangeSection is evaluated here, so this throws when the field's range constraints
            // conflict.
            properties.Add("Value", this.Value);
            properties.Add("RangeSection", this.RangeSection);
            properties.Add("Step", this.Step);
            return properties;
        }

        #region Private Method

        /// <summary>
        /// To verify whether the field value is within the ranges defined in Range Section and the value is in the Range Section's Step.
        /// </summary>
        /// <param name="checkVal">Field value</param>
        /// <param name="beforeSetValue">Identify this function is called by tryParseValue or setValue</param>
        /// <returns>Returns "true" if the value is within the ranges, otherwise false</returns>
        protected bool ValidateValueInRange(INode self, T checkVal, bool beforeSetValue)
        {
            BLNumericField<T> tmpf = self as BLNumericField<T>;
            bool result = false;

            // To the consideration of if i define a valid value is limited in range, 
            // so min/max/step binary constraint will not covered used, which may result in confusion of whether
            // the CP application is totally control this parameter, so to validate here, make sure both the Min/Max/Step defined are control by CP application whether 
            // need check or not only valide when force value in range
            T[][] chkRangeSections = null;
            T chkStep;
            // A check made before setting a value is skipped unless ForceValueInRange is on, so
            // values may be stored out of range; the later full validation uses the same effective
            // ranges without this shortcut.
            if (beforeSetValue)
            {
                if (this.ForceValueInRange == true)
                {
                    chkRangeSections = this.RangeSection;
                    chkStep = this.Step;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                chkRangeSections = this.RangeSection;
                chkStep = this.Step;
            }

            result = this.ValidateValueInDefinedRange(chkRangeSections, chkStep, checkVal);
            return result;
        }

        /// <summary>
        /// the key fielf value should be unique within one farm
        /// </summary>
        /// <returns></returns>
        protected bool ValidateIfKeyField()
        {
            bool result = true;
            if (!IsKeyField)
            {
                return true;
            }

            // RecSet must be a BLRecSet; otherwise the cast yields null and the call throws. A
            // null result from the call is taken to mean there are no duplicates.
            IList<object> dupVals = (RecSet as BLRecSet).GetDupValueList(this.Name, RecSet);
            if (dupVals != null)
            {
                if (dupVals.Contains(this.Value))
                {
                    result = false;
                }
            }
            return result;

        }
        /// <summary>
        /// the key fielf value should be unique within one farm
        /// </summary>
        /// <returns></returns>
        protected bool ValidateIfKeyFieldForNewRecord()
        {
            if (!IsKeyField)
            {
                return true;
            }

            bool result = true; 
            // RecSet must be a BLRecSet; otherwise the cast yields null and the call throws. The
            // value is rejected if any existing record already holds it.
            HashSet<object> distVals = (RecSet as BLRecSet).GetDistValueList(this.Name, RecSet);
            if (distVals != null)
            {
                if (distVals.Contains(this.Value))
                {
                    result = false;
                }
            }
            return result;

        }

        /// <summary>
        /// To clone given 2 dimentional array
        /// </summary>
        /// <param name="rangeSections"></param>
        /// <returns></returns>
        protected T[][] RangeSectionClone(T[][] rangeSections)
        {
            // Only the outer array and each pair are copied. The elements are copied directly,
            // which for int and decimal gives an independent copy. A null argument or null inner
            // entry throws.
            int count = rangeSections.Length;
            T[][] innerRangeSection = new T[count][];
            for (int i = 0; i < count; i++)
            {
                innerRangeSection[i] = rangeSections[i].Clone() as T[];
            }
            return innerRangeSection;
        }

        /// <summary>
        /// when set config, we must check the value is in CP defined range
        /// </summary>
        /// <param name="checkVal"></param>
        /// <returns></returns>
        protected bool ValidateValueInCPRange(T checkVal)
        {
            // To the consideration of if i define a valid value is limited in range, 
            // so min/max/step binary constraint will not covered used, which may result in confusion of whether
            // the CP application is totally control this parameter, so to validate here, make sure both the Min/Max/Step defined are control by CP application whether 
            // need check or not only valide when force value in range
            T[][] chkRangeSections = BLNumericFieldInternal.rangeSections;
            T chkStep = BLNumericFieldInternal.step;

            bool result = this.ValidateValueInDefinedRange(chkRangeSections, chkStep, checkVal);
            if (!result)
            {
                // currently, we consider TP's default value is in correct
                this.SetInvalidErrorInternal(CPSErrorCodes.InvalidValueNotInAllowableRane, null);
            }
            return result;
        }

        #endregion
        #endregion

        #region Fields
        /// <summary>
        /// Holds the stored range, step and choice data that the Original properties expose;
        /// constraint results are never written back here.
        /// </summary>
        [DataMember]
        protected BLNumericFieldConstData<T> BLNumericFieldInternal = new BLNumericFieldConstData<T>();

        #endregion

    }

    /// <summary>
    /// Based field for decimal field.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public sealed class BLDecimalField : BLNumericField<decimal>, IDecimalField
    {
        /// <summary>
        /// get field implementation
        /// </summary>
        public IList<KeyValuePair<decimal, ValueChoiceInfo>> CustomValueChoiceMapData
        {
            get
            {
                return BLNumericFieldInternal._customValueChoiceMapData;
            }
            set
            {
                BLNumericFieldInternal._customValueChoiceMapData = value;
            }
        }

        /// <summary>
        /// custom choice map
        /// </summary>
        public IList<KeyValuePair<decimal, string>> CustomValueChoiceMap
        {
            get
            {
                if (CustomValueChoiceMapData == null)
                {
                    return null;
                }

                // Where never returns null, so this branch always builds a list, which may be
                // empty; only entries marked visible are included.
                var vals = CustomValueChoiceMapData.Where(item => item.Value.Visibility);
                if (vals != null)
                {
                    IList<KeyValuePair<decimal, string>> result = new List<KeyValuePair<decimal, string>>();
                    foreach (KeyValuePair<decimal, ValueChoiceInfo> kv in vals)
                    {
                        result.Add(new KeyValuePair<decimal, string>(kv.Key, kv.Value.Name));
                    }
                    return result;
                }
                return null;
            }
        }
        #region Methods
        /// <summary>
        /// To make new empty decimal field.
        /// </summary>
        /// <returns>return empty decimal field</returns>
        public override IField Make()
        {
            return new BLDecimalField();
        }

        /// <summary>
        /// To parse the string value to decimal
        /// </summary>
        /// <param name="strValue">string value</param>
        /// <param name="tValue">the converted decimal value</param>
        /// <returns>return "true" if the string is valid</returns>
        public override bool TryParseStringValueToValue(string strValue, out decimal tValue)
        {
            tValue = 0;
            // Parsing uses the invariant culture with Number style, so the decimal separator is
            // always '.' and group separators are allowed.
            if (decimal.TryParse(strValue, NumberStyles.Number, CultureInfo.InvariantCulture, out tValue))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Member to check value is valid or not
        /// </summary>
        /// <param name="checkRangeSections"></param>
        /// <param name="step"></param>
        /// <param name="checkVal"></param>
        /// <returns></returns>
        protected override bool ValidateValueInDefinedRange(decimal[][] checkRangeSections, decimal step, decimal checkVal)
        {
            bool result = false;
            decimal checkval = checkVal;
            // Every section is visited with no early exit, so the result is set by the last
            // section that contains the value. With overlapping sections, a value on the step grid
            // of an earlier section can still be rejected by a later one.
            for (int i = 0; i < checkRangeSections.Length; i++)
            {
                decimal min = checkRangeSections[i][0];
                decimal max = checkRangeSections[i][1];
                if (checkval >= min && checkval <= max)
                {
                    // A step of zero or below turns off the grid check, and any value inside the
                    // section is accepted.
                    if (step > 0)
                    {
                        result = ValidateValueInStep(checkval, min, max, step);
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        #endregion

        #region Methods
        /// <summary>
        /// this is for Ioncic only 
        /// </summary>
        /// <param name="rangeSection"></param>
        /// <param name="step"></param>
        public void SetFieldRange(decimal[][] rangeSection, decimal step)
        {
            // Sets the stored range and step directly, with no check that the value is still
            // valid; the arrays are kept by reference rather than copied.
            BLNumericFieldInternal.rangeSections = rangeSection;
            BLNumericFieldInternal.step = step;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// To check if the value can be divided correctly by step.
        /// </summary>
        /// <param name="val">the value to be validate</param>
        /// <param name="step">the step value</param>
        /// <returns>return if the value is valid, otherwise false</returns>
        private static bool ValidateValueInStep(decimal val, decimal min, decimal max, decimal step)
        {
            if (val >= min && val <= max)
            {
                // Divides the offset by the step, converts the quotient to a whole number and
                // multiplies back, so only exact multiples of the step from min reproduce the
                // offset. Example: min 0, step 0.5, val 1.5 gives quotient 3 and 3 * 0.5 = 1.5, so
                // it passes; val 1.2 gives 2.4, which converts to 2, and 2 * 0.5 = 1.0 does not
                // equal 1.2, so it fails.
                long quotient = Convert.ToInt64((val - min) / step);
                decimal modResult = quotient * step;
                if (Convert.ToDecimal(val - min) == Convert.ToDecimal(modResult))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // ReSharper disable RedundantBaseQualifier
            base.Dispose(disposing);
            // ReSharper restore RedundantBaseQualifier
        }
    }

    /// <summary>
    /// Based field for integer field.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public sealed class BLIntegerField : BLNumericField<int>, IIntegerField
    {
        /// <summary>
        /// get field implementation
        /// </summary>
        public IList<KeyValuePair<int, string>> CustomValueChoiceMap
        {
            get
            {
                if (CustomValueChoiceMapData == null)
                {
                    return null;
                }

                // Where never returns null, so this branch always builds a list, which may be
                // empty; only entries marked visible are included.
                var vals = CustomValueChoiceMapData.Where(item => item.Value.Visibility);
                if (vals != null)
                {
                    IList<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
                    foreach(KeyValuePair<int, ValueChoiceInfo> kv in vals)
                    {
                        result.Add(new KeyValuePair<int, string>(kv.Key, kv.Value.Name));
                    }
                    return result;
                }
                return null;
            }
        }

        public IList<KeyValuePair<int, ValueChoiceInfo>> CustomValueChoiceMapData
        {
            get
            {
                return BLNumericFieldInternal._customValueChoiceMapData;
            }
            set
            {
                BLNumericFieldInternal._customValueChoiceMapData = value;
            }
        }

        #region Methods

        /// <summary>
        /// To make new empty integer field.
        /// </summary>
        /// <returns>return empty integer field</returns>
        public override IField Make()
        {
            return new BLIntegerField();
        }

        /// <summary>
        /// To parse the string value to integer.
        /// </summary>
        /// <param name="strValue">string value</param>
        /// <param name="tValue">the converted integer value</param>
        /// <returns>return "true" if pass the string to the integer successfully</returns>
        public override bool TryParseStringValueToValue(string strValue, out int tValue)
        {
            tValue = 0;
            // This overload parses with the current culture and Integer style, unlike the decimal
            // field's invariant-culture parse.
            if (Int32.TryParse(strValue, out tValue))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// this is for Ioncic only 
        /// </summary>
        /// <param name="rangeSection"></param>
        /// <param name="step"></param>
        public void SetFieldRange(int[][] rangeSection, int step)
        {
            // Sets the stored range and step directly, with no check that the value is still
            // valid; the arrays are kept by reference rather than copied.
            BLNumericFieldInternal.rangeSections = rangeSection;
            BLNumericFieldInternal.step = step;
        }
        /// <summary>
        /// Member to check value is valid or not
        /// </summary>
        /// <param name="checkRangeSections"></param>
        /// <param name="step"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override bool ValidateValueInDefinedRange(int[][] checkRangeSections, int step, int val)
        {
            bool result = false;
            // Every section is visited with no early exit, so the result is set by the last
            // section that contains the value. An empty section array, or a value outside every
            // section, returns false.
            for (int i = 0; i < checkRangeSections.Length; i++)
            {
                int min = checkRangeSections[i][0];
                int max = checkRangeSections[i][1];
                if (val >= min && val <= max)
                {
                    // A step of zero or below turns off the grid check, and any value inside the
                    // section is accepted.
                    if (step > 0)
                    {
                        result = ValidateValueInStep(val, min, max, step);
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        #endregion

        #region Privated Method
        /// <summary>
        /// To check if the value can be divided correctly by step.
        /// </summary>
        /// <param name="val">the value to be validate</param>
        /// <param name="step">the step value</param>
        /// <returns>return if the value is valid, otherwise false</returns>
        private static bool ValidateValueInStep(int val, int min, int max, int step)
        {
            if (val >= min && val <= max)
            {
                // Integer division already truncates, so the quotient times the step equals the
                // offset only when the step divides it exactly. Example: min 10, step 5, val 25
                // gives offset 15, quotient 3 and 3 * 5 = 15, so it passes; val 27 gives offset
                // 17, quotient 3 and 15 != 17, so it fails.
                long quotient = Convert.ToInt64((val - min) / step);
                // The product is computed in int and then widened to double; both sides are
                // brought to decimal before they are compared.
                double modResult = quotient * step;
                if (Convert.ToDecimal(val - min) == Convert.ToDecimal(modResult))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// To get default value for binary constraint, such as CPPSID=20, which will rely on key @"-1"
        /// </summary>
        public override int Default
        {
            get
            {
                //if this value is binary specified constraint, then get it
                int tempDefaultValue = base.Default;

                HandleDefaultValueExtension(ref tempDefaultValue);

                return tempDefaultValue;
            }
            set
            {
                base.Default = value;
            }

        }
        /// <summary>
        /// Returns the base default without adding the record offset, unlike the Default getter.
        /// </summary>
        public int GetKeyIntFieldFormat()
        {
            // if this value is binary specified constraint, then get it
            int tempDefaultValue = base.Default;
            return tempDefaultValue;
        }

        /// <summary>
        /// The default of a key field for its record, moved on while the value is used by another
        /// record of the set.
        /// </summary>
        internal int RetrieveIntFieldDefaultValue(IList<object> usedValues)
        {
            return DefaultValueExtension.GetDefautValue<int>(this, string.Empty, this.Default, usedValues);
        }

        private void HandleDefaultValueExtension(ref int tempDefaultValue)
        {
            // key field default is offset by the record number
            if (IsKeyField)
            {
                // A key field's default is its configured default plus the record number. Example:
                // a base default of 100 on record 3 gives 103.
                int defVal = (this.Parent as IRecord).RecNum + tempDefaultValue;
                int val = defVal;

                // Only an offset that changes the value goes through the default-value extension.
                // On record 0 the sum equals the base default and is returned as it is.
                if (val != tempDefaultValue)
                {
                    val = DefaultValueExtension.GetDefautValue<int>(this, string.Empty, defVal, null);
                }
                tempDefaultValue = val;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // ReSharper disable RedundantBaseQualifier
            base.Dispose(disposing);
            // ReSharper restore RedundantBaseQualifier
        }
    }
}
