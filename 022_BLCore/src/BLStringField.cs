namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;

    using BL.Core.Interface;
    using BL.Utility;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using RFResourceRepository;

    /// <summary>
    /// The string field in BL core.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLStringField : BLField<string>, IStrField
    {
        /// <summary>
        /// CheckFixedValueInRange of value based on constraints.
        /// </summary>
        /// <returns>
        /// true if string in range
        /// </returns>
        public override bool CheckIfInFixedRangeForInvalidField()
        {
            // An empty value always passes; only non-empty values are checked for length and
            // pattern.
            if (string.IsNullOrEmpty(this.Value))
            {
                return true;
            }

            return this.ValidateStringFormat(this, this.Value);
        }

        /// <summary>
        /// CheckFixedValueInRange of value based on constraints.
        /// </summary>
        /// <returns>
        /// true if string in range
        /// </returns>
        public override bool CheckIfFieldValueInRange()
        {
            if (string.IsNullOrEmpty(this.Value))
            {
                return true;
            }

            string value = this.Value;
            bool ret = this.ValidateStringFormat(this, value);
            if (ret)
            {
                // The key uniqueness check against saved values runs only after the format check
                // has passed.
                ret = this.ValidateIfKeyFieldForNewRecord();
            }

            return ret;
        }

        /// <summary>
        /// Forcing the value of this node.
        /// </summary>
        /// <param name="value">Value of the node.</param>
        public override void ForceSetValue(string value)
        {
            // These three fields skip the base forced-set path and have their value set directly.
            if (this.Name == "SetName" || this.Name == "LastModifiedDate" || this.Name == "Comments")
            {
                this.DoSetValue(value);
            }
            else
            {
                base.ForceSetValue(value);
            }
        }

        /// <summary>
        /// Gets string field format for key field.
        /// </summary>
        /// <returns>String field format.</returns>
        public string GetKeyStringFieldFormat()
        {
            // Like Default, but without the per-record number, so it returns the key format
            // pattern.
            if (string.IsNullOrEmpty(base.Default))
            {
                return string.Empty;
            }

            string ret = base.Default;
            ret = this.AppendKeyFieldTailIfNeed(ret);
            return ret;
        }

        private string AppendKeyFieldTailIfNeed(string def)
        {
            // A localized key field whose default has no "{0" gets a "{0}" slot added, so each
            // record can receive its own default.
            if (this.IsLocalizationField && this.IsKeyField
                     && !def.Contains("{0"))
            {
                // When a per-record default leaves the text unchanged, no slot is added.
                if (this.DefaultValuePerRecords != null && this.DefaultValuePerRecords.Count > 0
                    && string.Compare(def, this.ProcessDefaultValuePerRecord(def), StringComparison.Ordinal) == 0)
                {
                    return def;
                }

                if (this.ResideProductFamily.HasFlag(ProductFamily.Gp)
                     || this.ResideProductFamily.HasFlag(ProductFamily.ASTRO)
                     || this.ResideProductFamily.HasFlag(ProductFamily.GSS))
                {
                    // The families listed here get a space before the slot. For example, "Zone"
                    // becomes "Zone {0}"; other families get "Zone{0}".
                    def += " {0}";
                }
                else
                {
                    def += "{0}";
                }
            }

            return def;
        }

        /// <summary>
        /// Gets or sets default string.
        /// </summary>
        public override string Default
        {
            get
            {
                if (string.IsNullOrEmpty(base.Default))
                {
                    return string.Empty;
                }

                string ret = base.Default;
                ret = this.AppendKeyFieldTailIfNeed(ret);
                this.HandleDefaultValueExtension(ref ret);
                return ret;
            }

            set
            {
                string def = value;
                if (this.IsLocalizationField)
                {
                    // For localization fields, the value given is a resource ID and is replaced by
                    // the resolved text before the slot is added.
                    string ori = RFResourceHelper.Instance().GetRFResourceValueByResourceID(def);
                    def = ori;
                }

                def = this.AppendKeyFieldTailIfNeed(def);

                base.Default = def;
                // A non-key field whose default contains "{0}" is marked as having a key-style
                // default, so it is also numbered per record.
                if (!this.IsKeyField && !string.IsNullOrEmpty(def))
                {
                    if (def.Contains("{0}"))
                    {
                        this._blFieldInternal._isKeyFieldDefault = true;
                    }
                }
            }
        }

        /// <summary>
        /// The default of a key field for its record: the default with the record's number, moved
        /// on to the next number while that value is used by another record of the set.
        /// </summary>
        internal string RetreiveKeyStringFieldDefaultValue(IList<object> usedValues)
        {
            string pattern = this.AppendKeyFieldTailIfNeed(base.Default ?? string.Empty);
            if ((this.IsKeyField || this.IsValueKeyFieldDefault) && pattern.Contains("{0"))
            {
                return DefaultValueExtension.GetDefautValue(this, pattern, (this.Parent as IRecord).RecNum + 1, usedValues);
            }

            return this.Default;
        }

        private void HandleDefaultValueExtension(ref string tempDefaultValue)
        {
            if (this.IsKeyField || this.IsValueKeyFieldDefault)
            {
                string keyAlarm = tempDefaultValue;
                // The number shown to users starts at 1. For example, record 0 with "Zone {0}"
                // gives "Zone 1".
                int recNum = (this.Parent as IRecord).RecNum + 1;
                string defAlarm = string.Format(CultureInfo.InvariantCulture, keyAlarm, recNum);
                // If the formatted text differs from the pattern, the pattern held a slot, and
                // DefaultValueExtension builds the final value. Formatting throws on a malformed
                // slot.
                if (defAlarm != keyAlarm)
                {
                    defAlarm = DefaultValueExtension.GetDefautValue(this, keyAlarm, recNum);
                }

                tempDefaultValue = defAlarm;
            }
        }

        /// <summary>
        /// DoPreCheckByElement.
        /// </summary>
        /// <param name="setValue">setValue</param>
        /// <returns>bool</returns>
        protected override bool DoPreCheckByElement(ref string setValue)
        {
            // A null value is treated as an empty string, so the length checks below never see
            // null.
            if (setValue == null)
            {
                setValue = string.Empty;
            }

            if (this.Name == "SetName")
            {
                if (this.Document.IsEditMode)
                {
                    if (!SetNameManager.PreCheckSetName(this, setValue))
                    {
                        this.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RecordSpaceInSetName);
                        return false;
                    }
                }
            }

            string truncated;
            int maxLength = this.MaxLength;
            // Text that is too long is cut to MaxLength rather than rejected. For example, with
            // MaxLength 8, "ABCDEFGHIJ" becomes "ABCDEFGH".
            if (maxLength < setValue.Length)
            {
                truncated = setValue.Substring(0, maxLength);
            }
            else
            {
                truncated = setValue;
            }

            setValue = truncated;

            // A key field may not be empty or contain only whitespace; these checks run on the
            // value after it has been cut.
            if (this.IsKeyField)
            {
                //// if set from Dispatcher, it can't be null/empty
                if (string.IsNullOrEmpty(truncated))
                {
                    this.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RecordKeyFieldEmpty);
                    return false;
                }

                //// if string length bigger than 0 but only with space
                if (string.IsNullOrWhiteSpace(truncated))
                {
                    this.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RecordKeyFieldEmpty);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets or sets maximum length integer.
        /// </summary>
        public int MaxLength
        {
            get     
            {
                int ret = this._blStringFieldConstData._maxLength;
                if (this.ConMaxLengthConstraint != null)
                {
                    // A MaxLength constraint, if present, may replace the stored limit, so the
                    // effective limit can change at run time.
                    this.CallConstraint(this.ConMaxLengthConstraint, "MaxLength", ref ret);
                }

                return ret;
            }

            set
            {
                this._blStringFieldConstData._maxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsLocalizationField.
        /// </summary>
        public bool IsLocalizationField
        {
            get
            {
                return this._blStringFieldConstData._subType == SubTypeOfStrField.LocalizationField;
            }

            set
            {
                // Assigning true sets the sub type to LocalizationField, replacing the previous
                // sub type.
                if (value)
                {
                    this._blStringFieldConstData._subType = SubTypeOfStrField.LocalizationField;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsIPAddr.
        /// </summary>
        public bool IsIPAddrField
        {
            get
            {
                return this._blStringFieldConstData._subType == SubTypeOfStrField.IpAddrField;
            }

            set
            {
                // Assigning true sets the sub type to IpAddrField.
                if (value)
                {
                    this._blStringFieldConstData._subType = SubTypeOfStrField.IpAddrField;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsGeneralStringField.
        /// </summary>
        public bool IsGeneralStringField
        {
            get
            {
                return this._blStringFieldConstData._subType == SubTypeOfStrField.GeneralStringField;
            }

            set
            {
                // Assigning true sets the sub type to GeneralStringField.
                if (value)
                {
                    this._blStringFieldConstData._subType = SubTypeOfStrField.GeneralStringField;
                }
            }
        }

        /// <summary>
        /// Gets sub type
        /// </summary>
        public SubTypeOfStrField SubType
        {
            get
            {
                return this._blStringFieldConstData._subType;
            }
        }

        /// <summary>
        /// Gets the constraint about max length.
        /// </summary>
        [Constraint("MaxLength")]
        public ConsMethodInfo ConMaxLengthConstraint
        {
            get
            {
                return this.RetrieveSingleConsMethodInfo("MaxLength");
            }
        }

        /// <summary>
        /// Gets or sets RegExp.
        /// </summary>
        public string RegExp
        {
            get
            {
                return this._blStringFieldConstData._regExp;
            }

            set
            {
                this._blStringFieldConstData._regExp = value;
            }
        }

        /// <summary>
        /// Validates the constraints.
        /// </summary>
        /// <param name="self">Current INode when validating</param>
        /// <returns>
        /// Bool
        /// </returns>
        /// <exception cref="CommonException">
        /// If value is invalid,throw exception
        /// </exception>
        public override bool ValidateConsInternal(INode self)
        {
            BLStringField field = self as BLStringField;
            string value = field.Value;
            // Values are kept as empty strings, never null, so a null value here throws.
            if (value == null)
            {
                throw new CommonException(CommonErrorCode.RecordTemplateLengtUnsigned, "Value error, null should be empty");
            }

            bool ret = this.ValidateStringFormat(field, value);
            if (ret && this.IsKeyField)
            {
                ret = this.ValidateIfKeyField(ret);
            }
            
            return ret;
        }


        /// <summary>
        /// Whether the string has right format in current field.
        /// </summary>
        /// <param name="field">IStrField.</param>
        /// <param name="value">String value</param>
        /// <returns>True if right, false if not.</returns>
        private bool ValidateStringFormat(BLStringField field, string value)
        {
            bool ret;
            int maxLength = field.MaxLength;
            // A value over the limit records a too-long error with the limit and skips the pattern
            // check.
            if (value.Length > maxLength)
            {
                this.SetInvalidErrorInternal(CPSErrorCodes.RecSetStringTooLong, new string[] { maxLength.ToString(CultureInfo.InvariantCulture) });
                ret = false;
            }
            else
            {
                ret = true;
            }

            if (ret)
            {
                string reg = field.RegExp;
                if (!string.IsNullOrEmpty(reg))
                {
                    // A new Regex is built on every check; an invalid pattern throws here. IsMatch
                    // is not anchored, so the pattern matches anywhere unless it contains anchors
                    // itself.
                    Regex r = new Regex(reg);
                    ret = r.IsMatch(value);
                }
                else
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// If key field, check if value is duplicated, if so, return certain error
        /// </summary>
        /// <param name="validate">If string format is correct</param>
        /// <returns>bool</returns>
        private bool ValidateIfKeyField(bool validate)
        {
            if (!this.IsKeyField)
            {
                return true;
            }

            string value = this.Value;
            if (string.IsNullOrEmpty(value))
            {
                // Virtual key fields may be empty.
                if (!this.IsVirtual)
                {
                    this.SetInvalidErrorInternal(CPSErrorCodes.RecSetKeyFieldEmpty, null);
                    validate = false;
                }
            }
            else
            {
                var recSet = this.RecSet as BLRecSet;
                // Duplicates are looked up in the list of repeated values for this key among the
                // set's records.
                IList<object> dupValues = recSet.GetDupValueList(this.Name, this.RecSet);
                if (dupValues != null)
                {
                    if (dupValues.Contains(value))
                    {
                        this.SetInvalidErrorInternal(CPSErrorCodes.RecSetKeyFieldDuplicated, null);
                        validate = false;
                    }
                }
            }

            return validate;
        }

        /// <summary>
        /// If key field, check if the value is same with another record that has been saved in xml.
        /// If the value is same, return error.
        /// </summary>
        /// <returns>If string format is correct</returns>
        private bool ValidateIfKeyFieldForNewRecord()
        {
            if (!this.IsKeyField)
            {
                return true;
            }

            bool ret = true;
            string value = this.Value;
            if (string.IsNullOrEmpty(value))
            {
                if (!this.IsVirtual)
                {
                    this.SetInvalidErrorInternal(CPSErrorCodes.RecSetKeyFieldEmpty, null);
                    ret = false;
                }
            }
            else
            {
                var record = this.RecSet as BLRecSet;
                // For a new record, the value is checked against the distinct values already
                // present in the set.
                HashSet<object> list = record.GetDistValueList(this.Name, this.RecSet);
                if (list != null)
                {
                    if (list.Contains(this.Value))
                    {
                        this.SetInvalidErrorInternal(CPSErrorCodes.RecSetKeyFieldDuplicated, null);
                        ret = false;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Return the comparable properties of current node.
        /// </summary>
        /// <returns>A dictionary with the comparable properties info</returns>
        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();
            // Adds to the base dictionary; a key of the same name already there would make Add
            // throw.
            properties.Add("Value", Value);
            properties.Add("MaxLength", MaxLength);
            properties.Add("RegExp", RegExp);
            return properties;
        }

        /// <summary>
        /// Convert string value to field's value format
        /// </summary>
        /// <param name="strValue">string value</param>
        /// <param name="tValue">Field's value after parse string value</param>
        /// <returns>If the string value could convert to expected field's value format</returns>
        public override bool TryParseStringValueToValue(string strValue, out string tValue)
        {
            tValue = string.Empty;
            int maxLength = this.MaxLength;
            // Parsing always succeeds; a value that is too long is cut to MaxLength. A null
            // strValue throws.
            if (maxLength < strValue.Length)
            {
                tValue = strValue.Substring(0, maxLength);
                return true;
            }
            else
            {
                tValue = strValue;
                return true;
            }
        }

        /// <summary>
        /// DataMember.blStringFieldConstData.
        /// </summary>
        [DataMember]
        private BLStringFieldConstData _blStringFieldConstData = new BLStringFieldConstData();

        /// <summary>
        /// Initializes a new instance of the BLStringField class.
        /// </summary>
        public BLStringField()
        {
            // The value starts as an empty string so that the non-null rule in
            // ValidateConsInternal holds.
            this.InternalValue = string.Empty;
        }

        /// <summary>
        /// Creates a new BLStringField.
        /// </summary>
        /// <returns>
        /// The clone.
        /// </returns>
        public override IField Make()
        {
            return new BLStringField();
        }

        /// <summary>
        /// If disposing is true, releases both managed and unmanaged resources;
        /// if disposing is false, releases only unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// A boolean value which decides whether need to dispose unmanaged
        /// resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
