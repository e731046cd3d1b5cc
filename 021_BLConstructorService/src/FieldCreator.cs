/*
 * Builds business-layer field objects from CPS database field definitions and attaches each one to
 * its parent record set. Create is the entry point: it looks up the attribute metadata for the set
 * and field, skips fields whose original version is unsupported for the set's product families,
 * and picks a typed helper by attribute field type, or by plain versus reference field. It then
 * copies the attribute flags, applies editability overrides and adds the field to the set. Finally
 * it runs ASK-protection, Phoenix visibility and dependency attachment. The PAC type and maximum
 * supported release version captured by the constructor are shared by every helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using System.Linq;
using BL.Constructor.Attribute;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;
using Field = Pritatro.CommonCPS.Server.EntityModel.Field;
using BL.Utility;
using cpsMVO = Pritatro.CommonCPS.Server.EntityModel;
using BLExtension = BL.Utility.Extension;
using System.Collections.Concurrent;

namespace BL.Constructor.Service
{
	/// <summary>
	///     Factory of fields
	/// </summary>
	class FieldCreator
    {
        /// <summary>
        /// PAC type handed to every attribute, accessor, handler and choice-map lookup made by this
        /// factory.
        /// </summary>
        private PACType curPac;
        /// <summary>
        /// Computed once per factory and used as the key for ChoiceMapHelper.GetInstance in the
        /// list, range and refer helpers.
        /// </summary>
        private string _supportedMaxReleaseVer = string.Empty;
        public FieldCreator(PACType pacType)
        {
            curPac = pacType;
            _supportedMaxReleaseVer = MVOHandlerFactory.Instance(pacType).GetMaxSupportedReleaseVersion();
        }

        #region Public method
        /// <summary>
        /// factory method, create product specific per index field.
        /// No support for multiple level index.
        /// The index should be a integer field.
		/// </summary>
        /// <param name="field">cps Field data model</param>
        /// <param name="context">The field place holder. recset instance currently.</param>
        public IField Create(Field field, object context)
        {
            // The context must be an IRecSet; any other object, or null, ends in
            // NoNullAllowedException rather than a cast error.
            IRecSet parentSet = context as IRecSet;
            if (parentSet == null)
            {
                throw new NoNullAllowedException();
            }

            var productLine = parentSet.Document.ProductLine;
            // The attribute is looked up by set name and field name; only common fields may lack
            // one, and these become plain string fields further down.
            CPField fieldAttribute = BLAttrService.Instance(curPac).GetFieldAttribute(parentSet.Name, field.Name);
            if (fieldAttribute == null && !field.Name.IsCommonField())
            {
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "FieldAttribute missing,SetName={0},FieldName={1}", parentSet.Name, field.Name));
            }
            
            // Yields the field's original version per product family, or null when none is
            // recorded, which CheckFieldIfSupportted treats as supported.
            var fieldOriginalVer = OriginalVersionUtility.GetFieldOriginalVersion(parentSet.ResideProductFamily, fieldAttribute);

            // A null return means the field is skipped and never added to the set, so callers of
            // Create must allow for null.
            if (!CheckFieldIfSupportted(parentSet.ResideProductFamily, fieldOriginalVer))
            {
                return null;
            }

            IField blField = null;
            // Plain database fields are typed by the attribute's FieldType string; reference
            // fields go to CreateReferField; any other Field subtype is rejected below.
            if (field is DBField)
            {
                if (fieldAttribute != null)
                {
                    if (fieldAttribute.FieldType == FieldTypes.boolean.ToString())
                    {
                        blField = CreateBoolField(field, fieldAttribute);
                    }
                    else if (fieldAttribute.FieldType == FieldTypes.binary.ToString())
                    {
                        blField = CreateBinaryField(field, fieldAttribute);
                    }
                    else if (fieldAttribute.FieldType == FieldTypes.integer.ToString() 
                        || fieldAttribute.FieldType == FieldTypes.@decimal.ToString())
                    {
                        blField = CreateRangeField(field, fieldAttribute);
                    }
                    else if (fieldAttribute.FieldType == FieldTypes.@string.ToString() 
                        || fieldAttribute.FieldType == FieldTypes.ipv4.ToString())
                    {
                        blField = CreateStringField(field, fieldAttribute);
                    }
                    else if (fieldAttribute.FieldType == FieldTypes.@list.ToString())
                    {
                        blField = CreateListField(field, fieldAttribute);
                    }
                    // Catches both a FieldType that matched no branch and a helper that returned
                    // null, e.g. CreateListField when the element factory yields nothing.
                    if (blField == null)
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    blField = CreateStringField(field, fieldAttribute);
                }
            }
            else if (field is DBRefField)
            {
                blField = CreateReferField(field, parentSet, fieldAttribute);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }

            // Defaults taken from the parent set; when an attribute exists, ResideProductFamily is
            // overwritten with the attribute's own family below.
            blField.ResideProductFamily = parentSet.ResideProductFamily;
			blField.IsRadioSpecific = parentSet.IsRadioSpecific;
            if (fieldAttribute != null)
            {
                blField.Editable = fieldAttribute.Editable;
                blField.Visible = fieldAttribute.Visible;
                blField.Applicable = fieldAttribute.Applicable;
                blField.UIName = fieldAttribute.UIName;
                blField.ForceValueInRange = fieldAttribute.ForceValueInRange;

                if (fieldAttribute.ProductFamily != 0 && (fieldAttribute.ProductFamily & (int)productLine) == 0)
                {
                    blField.TieredOut = true;
                }

                //ProductFamily
                blField.ResideProductFamily = (ProductFamily)(fieldAttribute.ProductFamily);

                blField.IsKeyField = fieldAttribute.IsKeyField;
				blField.IsLimitedKeyField = fieldAttribute.IsLimitedKeyField;
				blField.IsNonCPSField = fieldAttribute.IsNonCPSField;
                // Uses OR, so a field stays radio-specific if either the parent set or the
                // attribute says so.
                blField.IsRadioSpecific |= fieldAttribute.IsRadioSpecified;

                if (fieldAttribute.IsPerIndexKeyField)
                {
                    // The per-index key field's name is recorded on the set, so the set learns
                    // which of its fields carries the index.
                    parentSet.FixedTypeTableFieldName = blField.Name;
                }

                // Reset, then OR in the family of every original version, e.g. versions for
                // families 1 and 4 give 5.
                blField.PackUsedProductFamily = 0;

                if (fieldAttribute.OriginalVersions != null)
                {
                    fieldAttribute.OriginalVersions.ForEach(x => blField.PackUsedProductFamily |= x.ProductFamily);
                }

                blField.IsDefaultSensitiveIfTieredOut = false;
                // Only original versions whose family overlaps the PAC's designated families
                // contribute; one contributing true flag makes the field default-sensitive.
                var DesignatedProductFamily = curPac.GetProductFamiliesEnum();
                foreach(var fa in fieldAttribute.OriginalVersions ?? new List<OriginalVersion>())
                {
                    if(0 != (fa.ProductFamily & DesignatedProductFamily))
                    {
                        blField.IsDefaultSensitiveIfTieredOut |= fa.IsDefaultSensitiveIfTieredOut;
                    }
                }
            }

            //: If field type is LastModifiedDate
            if (field.Name == "LastModifiedDate")
            {
                blField.Editable = false;
            }

            if (field.IsVirtual || parentSet.IsVirtual)
            {
                blField.Editable = false;
                blField.IsVirtual = true;
            }

            // field supports sg with inheritted from set.
            if (blField.IsRadioSpecific)
            {
                blField.Editable = false;
            }

            // The steps below read blField.Document and its TopRecSet instead of parentSet, which
            // is why they are kept after the field is attached.
            parentSet.AddChild(blField);

            //: ASKProtectedSupport
            ProcessASKProtectedField(curPac, parentSet.Name, blField);
            
            ProcessPhonexField(blField);

            // The version limit is based on the field's own product family, the attribute's when
            // one exists, together with the document's CP version, and it scopes the dependencies
            // attached next.
            string strLimitedVersion = MVOHandlerFactory.Instance(curPac).GetMaxProductSupportedReleaseVersion(blField.ResideProductFamily, blField.Document.CPVersion);

            AttachDepUtility attachDepUtility = new AttachDepUtility(curPac, strLimitedVersion);
            attachDepUtility.AttachField(blField);

            return blField;
        }
        
        /// <summary>
        /// Returns true when no version data exists or when at least one product family in the mask
        /// has an entry not newer than that family's maximum supported version; families without an
        /// entry are ignored, so a mask with none of them gives false.
        /// </summary>
        private bool CheckFieldIfSupportted(ProductFamily productFamily, Dictionary<ProductFamily, OriginalVersion> fieldOriginalVer)
        {
            bool IsSupportedPF = false;
            if(fieldOriginalVer == null)
            {
                return true;
            }

            List<ProductFamily> ProcessPF = productFamily.ConvertProductFamilyMassToList();
            foreach (ProductFamily pf in ProcessPF)
            {
                if (!fieldOriginalVer.ContainsKey(pf))
                {
                    continue;
                }
                // Both versions pass through BLExtension.Trim before the comparison, e.g. entry
                // 3.0 against maximum 3.1 accepts the field and stops the loop.
                BLVersion maxSupportedVer = BLExtension.Trim(SupporttedVersionCache.GetMaxSupporttedVer(pf));
                BLVersion fieldVer = BLExtension.Trim(new BLVersion(fieldOriginalVer[pf].Version));
                if (fieldVer <= maxSupportedVer)
                {
                    IsSupportedPF = true;
                    break;
                }
            }
            return IsSupportedPF;
        }
        private void ProcessPhonexField(IField blField)
        {

            bool isPhoenixOnly = false;
            // Set mode and configuration mode use different Phoenix-only checks on the same
            // product line and family.
            if(blField.Document.DocMode == DocMode.SetMode)
            {
                isPhoenixOnly = PhoenixTempRemove.IsElementUsedforPhoenixOnlyUponSetMode(blField.Document.ProductLine, blField.ResideProductFamily);
            }
            else
            {
                isPhoenixOnly = PhoenixTempRemove.IsElementUsedPhoenixOnlyUponConfigurationMode(blField.Document.ProductLine, blField.ResideProductFamily);
            }
          
            // Only hides; a field that is not Phoenix-only keeps the Visible and Applicable values
            // copied from its attribute.
            if (isPhoenixOnly  )
            {
                blField.Visible = false;
                blField.Applicable = false;
            }
        }

        private static void ProcessASKProtectedField(PACType pacType,string setName, IField blField)
        {
            bool IsAskProtected = false;
            // Radio-specific fields, and PACs without an ASK accessor, are never ASK-protected;
            // IsAskProtected is always overwritten.
            if (blField.IsRadioSpecific || ASTROASKProtectedFieldsAccessor.Instance(pacType) == null)
            {
                IsAskProtected = false;
            }
            else
            {
                // The lookup uses the name of the field's top record set, not the immediate parent
                // set, so a field in a nested set is matched under its top set.
                var fieldMap = ASTROASKProtectedFieldsAccessor.Instance(pacType).GetFieldMap(((blField  as INodeInternal).TopRecSet).Name , blField.Name);
                if (fieldMap != null)
                {
                    IsAskProtected = true;
                }
            }
            blField.IsAskProtected = IsAskProtected;
        }

        #endregion

        #region Private method
        /// <summary>
        /// Create a list field, which maps to 'int' db column.
        /// </summary>
        private IField CreateListField(Field field, CPField fieldAttribute)
        {
            // No null check here; a null from the factory comes back to Create, which raises
            // ArgumentOutOfRangeException.
            IField listField = ElementFactorySingleton.Factory.CreateField("ListField", field.Name);

            if (fieldAttribute != null)
            {
                // Choices and the default are set only when there is an attribute and the created
                // object implements IListField; the default stays a raw string.
                if (listField is IListField)
                {
                    (listField as IListField).ValueChoiceMap = ChoiceMapHelper<int>.GetInstance(_supportedMaxReleaseVer).GetValueChoiceMap(curPac, fieldAttribute.ChoicesMap);
                    (listField as IListField).Default = fieldAttribute.DefaultValue;
                }
            }

            return listField;
        }

        /// <summary>
        /// Create common or ipaddr field
        /// </summary>
        private IField CreateStringField(Field field, CPField fieldAttribute)
        {
            IStrField stringField = ElementFactorySingleton.Factory.CreateField("StringField", field.Name) as IStrField;
            if (stringField == null)
            {
                throw new NoNullAllowedException();
            }
            if (fieldAttribute != null)
            {
                // Exactly one kind flag is set, by priority: localization, then IPv4, then general
                // string. Without an attribute no flag, MaxLength or Default is set.
                if (fieldAttribute.IsLocalizationField)
                {
                    stringField.IsLocalizationField = true;
                }
                else if (fieldAttribute.FieldType == FieldTypes.ipv4.ToString())
                {
                    stringField.IsIPAddrField = true;
                }
                else
                {
                    stringField.IsGeneralStringField = true;
                }
                stringField.MaxLength = fieldAttribute.MaxLength;
                stringField.Default = fieldAttribute.DefaultValue;
            }

            return stringField;
        }

        /// <summary>
        /// Create Range field, including integer and decimal
        /// </summary>
        private IField CreateRangeField(Field field, CPField fieldAttribute)
        {
            if (fieldAttribute == null)
            {
                throw new Exception("The attribute of Range field is not found.");
            }
            if (fieldAttribute.FieldType == FieldTypes.integer.ToString())
            {
                IIntegerField rangeField = ElementFactorySingleton.Factory.CreateField("IntegerField", field.Name) as IIntegerField;
                if (rangeField == null)
                    throw new NoNullAllowedException();
                // A non-empty ChoicesMap marks the range as custom; the same map is then turned
                // into CustomValueChoiceMapData.
                rangeField.IsCustomRange = !String.IsNullOrEmpty(fieldAttribute.ChoicesMap);
                int[][] rangeSectionList = fieldAttribute.GetRangeSection<int>();

                // The step is cast to int, so any fractional part is dropped, e.g. 2.5 becomes 2.
                rangeField.SetFieldRange(rangeSectionList, (int)fieldAttribute.Step);
                if (!String.IsNullOrEmpty(fieldAttribute.DefaultValue))
                {
                    // Default is assigned only for a non-empty DefaultValue; otherwise the
                    // factory's own default remains.
                    rangeField.Default = BLExtension.TryParseEx<int>(fieldAttribute.DefaultValue);
                }
                rangeField.CustomValueChoiceMapData = ChoiceMapHelper<int>.GetInstance(_supportedMaxReleaseVer).GetValueChoiceMap(curPac, fieldAttribute.ChoicesMap);
                return rangeField;
            }
            else if (fieldAttribute.FieldType == FieldTypes.@decimal.ToString())
            {
                IDecimalField rangeField = ElementFactorySingleton.Factory.CreateField("DecimalField", field.Name) as IDecimalField;
                if (rangeField == null)
                    throw new NoNullAllowedException();
                rangeField.IsCustomRange = !String.IsNullOrEmpty(fieldAttribute.ChoicesMap);
                decimal[][] rangeSectionList = fieldAttribute.GetRangeSection<decimal>();
                // The step goes through double before decimal, so its value is the double
                // conversion of Step.
                rangeField.SetFieldRange(rangeSectionList, (decimal)(double)fieldAttribute.Step);
                if (!String.IsNullOrEmpty(fieldAttribute.DefaultValue))
                {
                    rangeField.Default = BLExtension.TryParseEx<decimal>(fieldAttribute.DefaultValue);
                }
                rangeField.CustomValueChoiceMapData = ChoiceMapHelper<decimal>.GetInstance(_supportedMaxReleaseVer).GetValueChoiceMap(curPac, fieldAttribute.ChoicesMap);
                return rangeField;
            }
            else
            {
                // Create reaches this helper only for integer or decimal, so this branch serves
                // other callers; its null return would make Create throw.
                LogManager.GetLogger("Constructor_Logger").Error(String.Format(CultureInfo.InvariantCulture,
                    "FieldAttribute error, fieldName={0}", field.Name));
                return null;
            }
        }

        /// <summary>
        /// Create Boolean field, which maps to 'bit' db column.
        /// </summary>
        private IField CreateBoolField(Field field, CPField fieldAttribute)
        {
            IBoolField boolField = ElementFactorySingleton.Factory.CreateField("BoolField", field.Name) as IBoolField;
            if (boolField == null)
            {
                throw new NoNullAllowedException();
            }
            // A default is parsed only when the attribute exists and its DefaultValue is
            // non-empty.
            if (fieldAttribute != null && !String.IsNullOrEmpty(fieldAttribute.DefaultValue))
            {
                boolField.Default = BLExtension.TryParseEx<bool>(fieldAttribute.DefaultValue);
            }
            return boolField;
        }

        /// <summary>
        /// Create Binary field
        /// </summary>
        private IField CreateBinaryField(Field field, CPField fieldAttribute)
        {
            IField binaryField = ElementFactorySingleton.Factory.CreateField("BinaryField", field.Name);
            if (binaryField == null)
            {
                throw new NoNullAllowedException();
            }
            return binaryField;
        }

        /// <summary>
        /// Create Refer field
        /// </summary>
        private IField CreateReferField(Field field, ISet parentSet, CPField fieldAttribute)
        {
            IRefField refField = ElementFactorySingleton.Factory.CreateField("ReferField", field.Name) as IRefField;
            if (refField == null)
            {
                throw new NoNullAllowedException();
            }
            // AvaiRefSetTypeLstOriginal
            DBRefField dbField = field as DBRefField;
            if (dbField != null)
            {
                // ReferSetName holds semicolon-separated set names; only those with a supported
                // original version become selectable reference targets.
                var originalRefSetName = dbField.ReferSetName.Split(';');
                List<string> okRefSetName = ExculdeNotSupporttedVersionSet(parentSet, originalRefSetName);
                refField.AvaiRefSetTypeLstOriginal = okRefSetName;
            }
            if(fieldAttribute != null)
            {
                // Set master field if any
                Debug.Assert(refField.Default != "0", "Error of default refer field value");
                if (!String.IsNullOrEmpty(fieldAttribute.MasterField))
                {
                    // MasterField is a semicolon-separated path, stored as its segments in order.
                    refField.MasterFieldPath = fieldAttribute.MasterField.Split(';');
                }

				refField.GlobalRefer = fieldAttribute.ForceRefPool;

                if (fieldAttribute.ForceReferToFirst)
                {
                    // When forced to the first entry, the default is the number of prepend items,
                    // e.g. two prepend items give "2", or "0" when PrependStrings is empty.
                    refField.Default = String.IsNullOrEmpty(fieldAttribute.PrependStrings) ? "0" : ChoiceMapHelper<int>.GetInstance(_supportedMaxReleaseVer).GetPrependItems(curPac, fieldAttribute.PrependStrings).Count.ToString(CultureInfo.InvariantCulture);
                }
				else
                {
                    // Without ForceReferToFirst, an empty DefaultValue falls back to "0".
                    refField.Default = String.IsNullOrEmpty(fieldAttribute.DefaultValue) ? "0" : fieldAttribute.DefaultValue;
                }

                // Set whenever an attribute exists, including when PrependStrings is empty.
                refField.PrependKeyValueList = ChoiceMapHelper<int>.GetInstance(_supportedMaxReleaseVer).GetPrependItems(curPac, fieldAttribute.PrependStrings);
            }

            return refField;
        }

        /// <summary>
        /// Find the reference which its original version satisfied
        /// </summary>
        private List<string> ExculdeNotSupporttedVersionSet(ISet parentSet, string[] originalRefSetName)
        {
            // Keeps the input order; a name with no version entries for any family is dropped, and
            // a name listed twice is kept twice.
            List<string> okRefSetName = new List<string>();
            foreach (string refSetName in originalRefSetName)
            {
                var refSetVersions = OriginalVersionUtility.GetRecsetOriginalVerion(curPac,parentSet.ResideProductFamily, refSetName);
                foreach (var refSetVer in refSetVersions)
                {
                    var supportedMaxVer = SupporttedVersionCache.GetMaxSupporttedVer(refSetVer.Key);
                    var originalVer = new BLVersion(refSetVer.Value);
                    // One family whose original version is not newer than its maximum supported
                    // version keeps the set name; unlike CheckFieldIfSupportted, the versions are
                    // compared without Trim.
                    if (originalVer <= supportedMaxVer)
                    {
                        okRefSetName.Add(refSetName);
                        break;
                    }
                }
            }
            return okRefSetName;
        }
        #endregion
    }
}
