/*
 * Implements a generic field node whose value of type T is read and written through
 * constraint-aware properties, alongside a loosely typed CP value that new assignments are
 * converted into. Reading Value first runs access checks and registers a dependency. It then
 * returns the MVO default, the value-mask result or the stored _internalValue, in that order.
 * Writing runs through ActionSetFieldValue: a restricted-edit check, a no-change test, the
 * document lock, internal and constraint prechecks, an optional convert-back constraint, and
 * finally DoSetValue. DoSetValue records undo or writes directly, then triggers dependencies, key
 * validation and constraints. Configuration flags and defaults live in _blFieldInternal. The
 * value, CP data and MVO-default flag are per-instance state, and a reflection helper reads and
 * writes public properties by name.
 */
#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;
using CommonError = Pritatro.Common.CustomException.CommonErrorCode;
using PrjCommonEntityModel = Pritatro.CommonCPS.Server.EntityModel;

#endregion

namespace BL.Core
{
    /// <summary>
    /// DataContract serialization needs the KnownType list to accept the derived field classes in
    /// place of BLField. IsReference keeps shared object identity in the serialized graph. T must
    /// be IComparable&lt;T&gt; because IsDifferentValue falls back on CompareTo when Equals reports
    /// a difference.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(BLStringField))]
    [KnownType(typeof(BLDecimalField))]
    [KnownType(typeof(BLRefField))]
    [KnownType(typeof(BLIntegerField))]
    [KnownType(typeof(BLBinaryField))]
    [KnownType(typeof(BLListField))]
    [KnownType(typeof(BLBoolField))]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "RedundantJumpStatement")]
    [SuppressMessage("ReSharper", "RedundantCheckBeforeAssignment")]
    public class BLField<T> : BLNode, IField, IFieldHelper
        where T : IComparable<T>
    {
        #region Member var

        //when init or choose new model to build the cp value
        private object _cpData;


        //should be removed after remove mark to undo
        private ModifyCommand<T> _lastModifyCmd;

        /// <summary>
        /// This is serialized with the field. It is written only by
        /// ConsCheckingOnValueSetterOfTestCase, which stores a stack trace string there.
        /// </summary>
        [DataMember]
        private string lastPossibleErrorLog = string.Empty;

        #endregion

        #region  IField Member

        /// <summary>
        /// The base version treats every field as in its fixed range. UIValid calls this only for a
        /// non-applicable field that failed Valid, and true there makes the UI report it as valid.
        /// </summary>
        public virtual bool CheckIfInFixedRangeForInvalidField()
        {
            return true;
        }

        /// <summary>
        /// The base version reports every value as in range. Derived field types override it with
        /// their own range rules.
        /// </summary>
        public virtual bool CheckIfFieldValueInRange()
        {
            return true;
        }

        /// <summary>
        ///     Default, to derived class, it should consider the consProperty Default first
        ///     We can't call interface to implement this virtual function, but every derivedclass should overwrite
        ///     <see cref="DefaultValue" /> may be null
        ///     virtual, every deriveClass should replace this property
        ///     If developer really need not implement this, please add a comment
        /// </summary>
        /// <value>The default.</value>
        public virtual T Default
        {
            // The configured default is first replaced by any matching per-record default, then
            // handed by ref to the Default constraint, which may rewrite it. The constraint
            // therefore sees the record-specific value as its input. Reading this on the default
            // node throws.
            get
            {
                CheckAccessPropertyOfDefaultNode("Default");
                var defaultValue = _blFieldInternal.DefaultValue;
                defaultValue = ProcessDefaultValuePerRecord(defaultValue);

                if (ConDefaultValue != null)
                {
                    CallConstraint(ConDefaultValue, "Default", ref defaultValue,ConstraintLevel.LowAdminStruc);
                }
                return defaultValue;
            }
            // A node that has a parent and is not the default node never stores a default. Virtual
            // and radio-specific nodes silently ignore the assignment, and every other such node
            // throws. Only parentless nodes and the default node write to _blFieldInternal.
            set
            {
                //throw exception here
                if (Parent != null && !IsDefaultNode)
                {
                    if (!IsVirtualOrRadioSpecific)
                        throw new InvalidOperationException("Set property error");
                }
                else
                    _blFieldInternal.DefaultValue = value;
            }
        }

        /// <summary>
        ///     Makes the specified name.
        /// </summary>
        /// <returns>IField.</returns>
        public virtual IField Make()
        {
            // The instance is built from the runtime type, so a derived field yields a new object
            // of that derived class through its parameterless constructor. The as-cast gives null
            // when the created object is not an IField.
            Type fieldType = GetType();
            // CreateInstance is given the namespace-qualified type name.
            // If the name does not resolve, the result is null.
            return fieldType.Assembly.CreateInstance(fieldType.FullName) as IField;
        }

        /// <summary>
        ///     Pre Check for setter, those invalid value will be tranfered .
        /// </summary>
        /// <param name="setValue"></param>
        /// <returns></returns>
        protected virtual bool DoPreCheckByElement(ref T setValue)
        {
            // The base version accepts every value unchanged. DoInternalPreCheck calls this only
            // in edit mode, outside node validation and outside edit-suspend mode. A false return
            // aborts the set, and the ref parameter lets an override adjust the value before it is
            // stored.
            return true;
        }


        /// <summary>
        ///     Use first value begin with prefix
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="tValue"></param>
        public virtual bool TryParseStringValueToValue(string strValue, out T tValue)
        {
            // The base version never parses: it reports failure and leaves default(T) in the out
            // parameter.
            tValue = default(T);
            return false;
        }

        /// <summary>
        /// The base version has no extra state to save for undo, so it returns an empty list.
        /// </summary>
        internal virtual ArrayList GetUndoAdditionalInfor()
        {
            var infors = new ArrayList();
            return infors;
        }

        /// <summary>
        /// The base version has nothing to restore and ignores the list.
        /// </summary>
        internal virtual void RestoreUndoAdditionalInfor(ArrayList infors)
        {
        }

        #endregion

        /// <summary>
        ///     With currently Default implementation, get Default from default node, may be not the field's Target Default Value.
        ///     Since we relying on this to get default, but sometimes, default, may only available in another configuration. We
        ///     need prevent try to get default for following properties:
        ///     Default, from some place can't be used, as eg, like: set file, or radio, where the default cons reference field in
        /// other configuration
        ///     ConDefault,  For only defind in default node, so return directly
        ///     Editable, parent allready handled this one, so no need handle here
        ///     Valide, handled in Nodeoflist already
        ///     ConEditable,  For only defind in default node, so return directly
        ///     Visible,  For handled by parent node, so no need handled here
        ///     consVisible,  For only defind in default node, so return directly
        /// </summary>
        /// <param name="property">The property.</param>
        protected void CheckAccessPropertyOfDefaultNode(string property)
        {
            // Only the name "Default" is rejected, and only on the default node. Every other
            // property name passes through without effect.
            if (IsDefaultNode && property == "Default")
            {
                throw new Pritatro.Common.CustomException.CommonException(CommonError.InvalidParams,
                    string.Format(CultureInfo.InvariantCulture, "try to get {0} from default Node", property));
            }
        }

        /// <summary>
        /// This returns the raw stored flag and skips the virtual/radio rule and the Editable
        /// constraints. UIEditable uses it to judge whether an invalid field may still be edited.
        /// </summary>
        public bool EditableOrignial
        {
            get { return _blFieldInternal._Editable; }
        }

        public bool Editable
        {
            // Precedence is: virtual or radio-specific nodes are never editable; then, if Editable
            // constraints exist and the constraint call reports it handled them, its computed
            // result (seeded with true) wins; otherwise the stored flag is returned. The setter
            // writes only the stored flag, so constraints can still override it.
            get
            {
                //every item is virtual is not editable

                /********Possbile Edge Issue**********/
                //Example:  we set radio item to be editable = true at edit mode, if go hybrid, it will display as Editable, but not, since we overwite this property
                //since checkifItemisEditable is shared for the entire item, but in radio case, only apply to Node. 
                //Problem seems radio didn't call this function to double check if still editable
                //In this case, one should control it well and not make this issue to happen, only create for the design with radio specific comes at runtime, they are not suppose
                //to call this now.
                if (IsVirtualOrRadioSpecific)
                    return false;

                //consisEditable
                if (ConEditable != null && ConEditable.Count > 0)
                {
                    bool isEditable = true;
                    if (CallConstraintSetPerAndRelationship(ConEditable, "Editable", ref isEditable, ConstraintLevel.LowAdminStruc))
                        return isEditable;
                }
                return _blFieldInternal._Editable;
            }
            set { _blFieldInternal._Editable = value; }
        }

        public string ExpanderName
        {
            get { return _blFieldInternal._ExpanderName; }
            set { _blFieldInternal._ExpanderName = value; }
        }

        #region Split Left MemberVar In BLField From ConsProperty_BLField To Auto Gen Code

        /// <summary>
        /// Each constraint property below looks up constraint method info by the key in its
        /// attribute, and null means none is configured. Callers test for null before invoking. The
        /// key may differ from the property name: ConValueConvertBack uses
        /// "ValueConverterToSetValue", and ConDefaultValue uses "Default".
        /// </summary>
        [Constraint("PassiveValueSetter")]
        public ConsMethodInfo ConPassiveValueSetter
        {
            get { return RetrieveSingleConsMethodInfo("PassiveValueSetter"); }
        }

        [Constraint("WeakTypeTieredOut")]
        public ConsMethodInfo ConWeakTypeTieredOut
        {
            get { return RetrieveSingleConsMethodInfo("WeakTypeTieredOut"); }
        }

        [Constraint("Default")]
        public ConsMethodInfo ConDefaultValue
        {
            get { return RetrieveSingleConsMethodInfo("Default"); }
        }

        [Constraint("ValueMask")]
        public ConsMethodInfo ConValueMask
        {
            get { return RetrieveSingleConsMethodInfo("ValueMask"); }
        }

        [Constraint("ValueConverterToSetValue")]
        public ConsMethodInfo ConValueConvertBack
        {
            get { return RetrieveSingleConsMethodInfo("ValueConverterToSetValue"); }
        }

        [Constraint("Editable")]
        public IList<ConsMethodInfo> ConEditable
        {
            // Unlike the single-method lookups, Editable may have several constraint methods, so
            // this returns a list. Editable checks both null and an empty count.
            get { return RetrieveMulitpleConsMethodInfo("Editable"); }
        }

        [Constraint("PreCheck4SetValue")]
        public ConsMethodInfo ConPreCheck4SetValue
        {
            get { return RetrieveSingleConsMethodInfo("PreCheck4SetValue"); }
        }

        #endregion

        public bool ForceValueInRange
        {
            get { return _blFieldInternal._forceValueInRange; }
            set { _blFieldInternal._forceValueInRange = value; }
        }

        public bool IsKeyField
        {
            // The getter ORs in the limited-key flag, but the setter writes only the plain key
            // flag. Assigning false therefore still reads true while IsLimitedKeyField is set.
            get { return _blFieldInternal._isKeyField || IsLimitedKeyField; }
            set { _blFieldInternal._isKeyField = value; }
        }

        public bool IsTypeField
        {
            // This is true when the field's name matches the record set's type-selector field. For
            // a weak-type table only WeakTypeFieldName is compared, and the fixed-type name is
            // checked only when the table is not weak-type.
            get
            {
                if (RecSet.IsWeakTypeTable)
                {
                    if (RecSet.WeakTypeFieldName == Name)
                    {
                        return true;
                    }
                }
                else if (RecSet.IsPerFixedTypeTable)
                {
                    if (RecSet.FixedTypeTableFieldName == Name)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool IsValueKeyFieldDefault
        {
            get { return _blFieldInternal._isKeyFieldDefault; }
        }

        public bool IsLimitedKeyField
        {
            get { return _blFieldInternal._IsLimitedKeyField; }
            set { _blFieldInternal._IsLimitedKeyField = value; }
        }

        public bool IsPossbileMVODynamic
        {
            get { return _blFieldInternal._IsPossbileMVODynamic; }
            set { _blFieldInternal._IsPossbileMVODynamic = value; }
        }

        /// <summary>
        ///     defaultvalue per Family per selector switch block per record
        /// </summary>
        public Dictionary<int, List<string>> PossbileFPSDefaultValue
        {
            get { return _blFieldInternal._PossbileFPSDefaultValue; }
            set { _blFieldInternal._PossbileFPSDefaultValue = value; }
        }

        public bool IsDefaultSensitiveIfTieredOut
        {
            get { return _blFieldInternal._IsDefaultSensitiveIfTiredOut; }
            set { _blFieldInternal._IsDefaultSensitiveIfTiredOut = value; }
        }

        /// <summary>
        ///     Determine if this field is dynamic or not
        /// </summary>
        public bool IsMVODynamic
        {
            get { return _blFieldInternal._IsMVODynamic; }
            set { _blFieldInternal._IsMVODynamic = value; }
        }
        
        /// <summary>
        ///     Determine the CHOICE field only has one choice.
        /// </summary>
        public bool IsForceMVODynamic
        {
            get { return _blFieldInternal._IsForceMVODynamic; }
            set { _blFieldInternal._IsForceMVODynamic = value; }
        }

        /// <summary>
        ///     Non CPS Field is editable if it has default value
        /// </summary>
        public bool IsNonCPSField
        {
            get { return _blFieldInternal._IsNonCPSField; }
            set { _blFieldInternal._IsNonCPSField = value; }
        }

        public bool CurValueIsDefaultValue
        {
            // This answers only while the last constraint property being checked is "Valid". In
            // every other context it reports false without comparing anything.
            get
            {
                if (ConManager.LastConsMethodInfoCheckProperty == "Valid")
                    return CheckIfValueEqualDefaultValue();
                return false;
            }
        }

        public List<string> PossibleMVODefaultValueList
        {
            get { return _blFieldInternal._PossibleMVODefaultValueList; }
            set { _blFieldInternal._PossibleMVODefaultValueList = value; }
        }

        /// <summary>
        ///     Get flag if show use default when ask.
        /// </summary>
        public bool IsAskProtected
        {
            get { return _blFieldInternal._AskProtected; }
            set { _blFieldInternal._AskProtected = value; }
        }

        public DefaultDynProperty DefaultDynProperty
        {
            get { return _blFieldInternal._defaultDynProperty; }
            set { _blFieldInternal._defaultDynProperty = value; }
        }

        public IList<string> TmpLog
        {
            // A missing or empty log is reported as null rather than as an empty list, so callers
            // must test for null.
            get
            {
                if (_blFieldInternal.tmpLogList == null || _blFieldInternal.tmpLogList.Count == 0)
                    return null;
                return _blFieldInternal.tmpLogList;
            }
        }

        public PrjCommonEntityModel.ProductFamily PackUsedProductFamily

        {
            get { return _blFieldInternal._packUsedProductFamily; }
            set { _blFieldInternal._packUsedProductFamily = value; }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this are compiled away unless the caller
        /// is built with DEBUG. The list is created on first use, and a message already present is
        /// not added again.
        /// </summary>
        [Conditional("DEBUG")]
        public void AddToTempLog(string log)
        {
            IList<string> tempLog = null;

            if (_blFieldInternal.tmpLogList == null)
            {
                _blFieldInternal.tmpLogList = new List<string>();
            }
            tempLog = _blFieldInternal.tmpLogList;
            if (tempLog.Contains(log))
            {
            }
            else
                tempLog.Add(log);
        }

        #region Value Property

        /// <summary>
        /// Access in either direction throws while node validation is ongoing. The setter merges
        /// the new value into the previous one through ConvertCpValue, so once a value exists,
        /// later assignments are converted to its type.
        /// </summary>
        public object CPValue
        {
            get
            {
                CheckIfAllowToAccessCPValueProperty(this);
                return _cpData;
            }
            set
            {
                CheckIfAllowToAccessCPValueProperty(this);
                _cpData = ConvertCpValue(value, _cpData);
            }
        }

        /// <summary>
        /// Constraint code runs under IsNodesValidatingOngoing, so this blocks any CP value access
        /// made from inside a constraint and reports the node's FullPath.
        /// </summary>
        private static void CheckIfAllowToAccessCPValueProperty(BLNode blNode)
        {
            if (blNode.IsNodesValidatingOngoing)
            {
                throw new Pritatro.Common.CustomException.CommonException(
                    CommonError.ConsConditionError,
                    string.Format(CultureInfo.InvariantCulture,
                        "[ConsChecking- BC2004] Access CP Value in Constraint should not be allowed. {0}",
                        blNode.FullPath));
            }
        }

        /// <summary>
        ///     Convert a number type to legacy type.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="legacyType"></param>
        /// <returns></returns>
        private static object ConvertNumber(object value, Type legacyType)
        {
            // The eight integer types get an explicit invariant-culture conversion, and every
            // other target falls through to ChangeType. An out-of-range number throws
            // OverflowException; for example, 300 converted to byte throws.
            if (legacyType == typeof (byte))
            {
                return Convert.ToByte(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (sbyte))
            {
                return Convert.ToSByte(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (short))
            {
                return Convert.ToInt16(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (ushort))
            {
                return Convert.ToUInt16(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (int))
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (uint))
            {
                return Convert.ToUInt32(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (ulong))
            {
                return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            }
            if (legacyType == typeof (long))
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, legacyType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     CPS cp value copy rule: dest <- source
        ///     left bits <- right bits
        /// </summary>
        /// <param name="destArray"></param>
        /// <param name="sourceArray"></param>
        private static void CopyArray(byte[] destArray, byte[] sourceArray)
        {
            // An empty source leaves dest untouched. If dest is longer and its length is a
            // multiple of the source length, the source is tiled: dest 4 with source {A,B} becomes
            // {A,B,A,B}. If dest is longer but not a multiple, the source fills the front and the
            // tail keeps its old bytes. Otherwise the rightmost dest.Length bytes of the source
            // are taken: dest 2 with source {1,2,3,4} becomes {3,4}.
            if (sourceArray.Length == 0)
            {
                return;
            }
            if (destArray.Length > sourceArray.Length)
            {
                if (destArray.Length%sourceArray.Length == 0)
                {
                    for (int i = 0; i < destArray.Length; i++)
                    {
                        destArray[i] = sourceArray[i%sourceArray.Length];
                    }
                }
                else
                {
                    Array.Copy(sourceArray, 0, destArray, 0, sourceArray.Length);
                }
            }
            else
            {
                Array.Copy(sourceArray, sourceArray.Length - destArray.Length, destArray, 0, destArray.Length);
            }
        }

        /// <summary>
        ///     Convert the bool str from CPS1.3 Legacy Value to bool value.
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        private static bool ConvertBoolStr(string strVal)
        {
            // Text such as "True" is parsed first. Otherwise the string must be an integer, and
            // any nonzero value is true: "1" gives true and "0" gives false. Text that is neither
            // throws FormatException from int.Parse.
            bool boolValue;
            if (bool.TryParse(strVal, out boolValue))
            {
                return boolValue;
            }
            return (int.Parse(strVal, CultureInfo.InvariantCulture) != 0);
        }

        /// <summary>
        ///     CPS special rule
        ///     usual, convert the value to legacy type
        ///     if the legacy value is binary, should prevent delete bytes at left.
        ///     in this case, left bits <- right bits
        ///     if the value is binary, then prevent add bytes at left
        /// </summary>
        /// <param name="value"></param>
        /// <param name="legacyCpValue"></param>
        /// <returns></returns>
        private static object ConvertCpValue(object value, object legacyCpValue)
        {
            // The decision order is: a null value clears to null; with no previous value the new
            // one is taken as is; an equal value keeps the old instance; a matching type replaces
            // the value, except byte arrays, which are merged. After that the old type chooses the
            // conversion, then the new type does. For example, old int 5 and new true gives byte
            // 1, which ConvertNumber turns into int 1.
            Type legacyType, newType;
            if (value == null)
            {
                return null;
            }
            if (legacyCpValue == null)
            {
                return value;
            }
            // Returning the old instance when the values compare equal keeps the stored object
            // unchanged for a no-op assignment.
            if (value == legacyCpValue || value.Equals(legacyCpValue))
            {
                return legacyCpValue;
            }
            byte[] newBytes = value as byte[];

            legacyType = legacyCpValue.GetType();
            newType = value.GetType();
            byte[] legacyBytes = legacyCpValue as byte[];
            if (legacyType == newType)
            {
                if (newType == typeof (byte[]))
                {
                    // Byte arrays are copied into a clone of the old array, so the stored length
                    // never changes. For example, old {0,0} and new {7} gives {7,7} through the
                    // tiling rule in CopyArray.
                    var byteValue = legacyBytes.Clone() as byte[];
                    CopyArray(byteValue, newBytes);
                    return byteValue;
                }


                // value type is not binary. we can just assign the value
                return value;
            }

            // For an old boolean, a string goes through ConvertBoolStr, a byte array is true if
            // any byte is nonzero, and any other value is true when it converts to a nonzero
            // Int64.
            if (legacyType == typeof (bool))
            {
                if (newType == typeof (string))
                {
                    return ConvertBoolStr(value.ToString());
                }
                if (newType == typeof (byte[]))
                {
                    bool boolVal = false;
                    foreach (byte item in newBytes)
                    {
                        if (item != 0)
                        {
                            boolVal = true;
                            break;
                        }
                    }
                    return boolVal;
                }
                return (Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0);
            }
            // An old string-typed CP value has no conversion path and throws UnexpectedDataValue.
            if (legacyType == typeof (string))
            {
                //legacy value is type string. It's a mvo field. It can just set the value
                //Cannot reach here
                throw new Pritatro.Common.CustomException.CommonException(CommonError.UnexpectedDataValue, "do not know how to conert CP Value: legacyType == typeof(string)");
            }
            // For an old byte array, the new value is written into that same array instance, and
            // its length is kept.
            if (legacyType == typeof (byte[]))
            {
                // An empty old array has no byte to receive the value, so the new value is
                // discarded and the empty array is returned.
                if (legacyBytes.Length == 0)
                {
                    return legacyBytes;
                }
                if (newType == typeof (bool))
                {
                    // A boolean sets only the last byte to 1 or 0, and every other byte keeps its
                    // previous content.
                    if ((bool) value)
                    {
                        legacyBytes[legacyBytes.Length - 1] = 1;
                    }
                    else
                    {
                        legacyBytes[legacyBytes.Length - 1] = 0;
                    }
                }
                else
                {
                    if (newType == typeof (string))
                    {
                        //the value is string, not mvo value. It can just assign value
                        //Cannot reach here
                        throw new Pritatro.Common.CustomException.CommonException(CommonError.UnexpectedDataValue, "do not know how to conert CP Value: newType == typeof(string)");
                    }
                    //number type to byte[]
                    DataCvt.ConvertNum2ByteArray(value, legacyBytes);
                }
                return legacyBytes;
            }
            // A non-primitive old type that is not bool, string or byte[] is simply replaced by
            // the new value.
            if (Type.GetTypeCode(legacyType) == TypeCode.Object)
            {
                return value;
            }
            // For numeric old types, a boolean becomes the byte 0 or 1 and is then widened or
            // narrowed to the old type.
            if (newType == typeof (bool))
            {
                byte boolAsByte = ((bool) value) ? (byte) 1 : (byte) 0;
                return ConvertNumber(boolAsByte, legacyType);
            }
            if (newType == typeof (string))
            {
                return Convert.ChangeType(value, legacyType, CultureInfo.InvariantCulture);
            }
            if (newType == typeof (byte[]))
            {
                return DataCvt.ConvertByteArray2Num(newBytes, legacyType);
            }
            // A new value of a non-primitive type is stored as given. Only number-to-number pairs
            // reach ConvertNumber below.
            if (Type.GetTypeCode(newType) == TypeCode.Object)
            {
                return value;
            }
            //number convert number
            return ConvertNumber(value, legacyType);
        }

        #endregion

        public bool IsCurValueIsDefaultValue
        {
            get
            {
                // A field that uses its MVO default counts as holding its default, whatever the
                // stored value is.
                if (UseMVODefault)
                    return true;
                return CheckIfValueEqualDefaultValue();
            }
        }

        public bool UIEditable
        {
            get
            {
                // The lock-by-others check runs before IsLocked is read, and a locked document
                // makes every field read-only in the UI.
                DocumentHelper.CheckIfLockByOthers();
                if (DocumentHelper.IsLocked)
                {
                    return false;
                }
                if (IsVirtualOrRadioSpecific)
                    return false;
                // An applicable field is editable if Editable says so. It is also editable when it
                // is currently invalid, visible, originally editable, not a key or type field and
                // has no passive value setter. This keeps an invalid value editable even when the
                // Editable constraints would refuse it.
                if (Applicable &&
                    ((Editable) ||
                     ((!UIValid) && UIVisible && EditableOrignial && !IsKeyField && !IsTypeField &&
                      ConPassiveValueSetter == null)))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Every guard must pass for true. The field must be flagged default-sensitive, the
        /// configuration must be MVO-based and the field must be a CPS field. It must also be
        /// tiered out, either itself or through its record set, and not virtual. A ref field passes
        /// only if IsCurDefaultValuePrependValue is true, and a string field only if it is a
        /// non-key IP-address field; other field types pass.
        /// </summary>
        public bool IsTieredOutAndTieredOutDefaultValueSensitive()
        {
            if (!IsDefaultSensitiveIfTieredOut)
                return false;
            if (!Document.IsCurConfiguationWiMVO)
            {
                return false;
            }
            if (IsNonCPSField)
                return false;

            if (!TieredOut && !PropertyUtility.GetTieredOutPropertyFromRecSet(this))
            {
                return false;
            }
            if (IsVirtual)
            {
                return false;
            }
            if (this is IRefField && !(this as IRefField).IsCurDefaultValuePrependValue())
            {
                return false;
            }
            if (this is IStrField)
            {
                if (!(this as IStrField).IsIPAddrField)
                {
                    return false;
                }
                if ((this as IStrField).IsKeyField)
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsFPSPossibleDefaultValue()
        {
            // With no possible-default table, the check fails at once.
            if (PossbileFPSDefaultValue == null || PossbileFPSDefaultValue.Count == 0)
            {
                return false;
            }
            // The lookup key is the parent record's RecNum plus one, so RecNum 0 looks up key 1.
            // This assumes the parent is a record.
            int recordNumber = (Parent as IRecord).RecNum + 1;
            // A record-specific entry takes precedence. When one exists, the -1 fallback is never
            // consulted, even if the record's list has no match.
            if (PossbileFPSDefaultValue.ContainsKey(recordNumber))
            {
                return CheckSourceIsInTarget(PossbileFPSDefaultValue[recordNumber], StrValueCultureInsensitive);
            }
            if (PossbileFPSDefaultValue.ContainsKey(-1))
            {
                return CheckSourceIsInTarget(PossbileFPSDefaultValue[-1], StrValueCultureInsensitive);
            }
            return false;
        }

        /// <summary>
        /// Decimal fields compare numerically, so "1.50" in the list matches a source of "1.5". All
        /// other field types need an exact ordinal string match. The first match returns true.
        /// </summary>
        private bool CheckSourceIsInTarget(List<string> target, string source)
        {
            bool isMatch;
            if (this is BLDecimalField)
            {
                isMatch = false;
                foreach (var item in target)
                {
                    var oneItem = item;
                    isMatch = (Decimal.Compare(oneItem.TryParseEx<decimal>(), source.TryParseEx<decimal>()) == 0);
                    if (isMatch)
                    {
                        return true;
                    }
                }
                return isMatch;
            }
            isMatch = false;
            foreach (var item in target)
            {
                var oneItem = item;
                isMatch = oneItem.Equals(source, StringComparison.Ordinal);
                if (isMatch)
                {
                    return true;
                }
            }
            return isMatch;
        }


        /// <summary>
        /// check the default value to deal with tiered out behaviour change according to tiered out sensitive
        /// </summary>
        /// <returns></returns>
        public bool CheckDefaultValueHandlingIfTieredOut()
        {
            string reason = string.Format(CultureInfo.InvariantCulture, "          //Value: [{0}]  Default: [{1}]", Value,
                DefaultOriginal);
            // The check passes for radio-specific nodes, for a value equal to its default (or an
            // MVO default in use), and for a value listed among the FPS possible defaults.
            if (IsRadioSpecific || IsCurValueIsDefaultValue || IsFPSPossibleDefaultValue())
            {
                return true;
            }
            // Otherwise an error reason is set. The 701_10_11 code is used when the field's
            // product family overlaps the document's product line, and 701_10_10 when it does not.
            // Returning false makes UIValid publish _tempInvalidError as the UI error.
            if ((ResideProductFamily & Document.ProductLine) != PrjCommonEntityModel.ProductFamily.None)
            {
                SetInvalidErrorInternal(CPSErrorCodes.MVO_InValidReason_701_10_11_For_Un_Default_Value);
            }
            else
            {
                SetInvalidErrorInternal(CPSErrorCodes.MVO_InValidReason_701_10_10);
            }
            return false;
        }


        public override bool UIValid
        {
            // The early exits that report valid are, in order: a radio-specific node outside an
            // MVO configuration, a non-CPS field, a field not used by the current document, and a
            // radio-mode field not used by the inherited PBA. In an MVO configuration, the
            // tiered-out default rule then decides on its own when it applies.
            get
            {
                if (IsRadioSpecific)
                {
                    if (!Document.IsCurConfiguationWiMVO)
                    {
                        return true;
                    }
                }
                if (IsNonCPSField)
                {
                    return true;
                }
                // Check all field is tieredOut or not, When CheckTiredIn fails in DB.
                if (!IsCurDocumentUsed)
                {
                    return true;
                }
                // If in radio mode and field is not usedfrom PBA return valid as true
                if (Document.DocMode == DocMode.Radio)
                {
                    if (!IsInheritedPBAUsed)
                    {
                        return true;
                    }
                }
                if (Document.IsCurConfiguationWiMVO)
                {
                    if (IsTieredOutAndTieredOutDefaultValueSensitive())
                    {
                        if (CheckDefaultValueHandlingIfTieredOut())
                            return true;
                        else
                        {
                            _uiInvalidError = _tempInvalidError;
                            _tempInvalidError = null;
                            return false;
                        }
                    }
                }

                //if something hook the invalid reason, it will be store in _uiInvalidError, now just set to null
                _uiInvalidError = null;
                bool isValid = Valid;
                DocumentHelper.CheckIfLockByOthers();
                if (isValid) //for valid calculate first
                {
                    return true;
                }
                if (Applicable)
                    return false;
                if (CheckIfInFixedRangeForInvalidField())
                {
                    return true;
                }
                _uiInvalidError = _tempInvalidError;
                _tempInvalidError = null;
                return false;
            }
        }

        #region Virtual value control

        /// <summary>
        ///     Value property.
        ///     it is usual cp stored data, some times, in derive class, will be replaced by strValue + prefix
        /// </summary>
        /// <value>The value.</value>
        /// <exception cref="System.InvalidOperationException">The value set is not same with field type.</exception>
        public T Value
        {
            // The getter first runs access checks and value-access logging. Inside a constraint
            // call, it also flags a read of an MVO-default field made when the configuration is
            // not MVO-based, and it checks that the constraint may read this field.
            get
            {
                ConManager.ConsChecking.CheckIfAllowToAccessFieldsValueByElementChecking(this);
                ConManager.ConsChecking.LogAccessValue(this);
                if (ConManager.LastConsMethodInfo != null)
                {
                    if (UseMVODefault && !((IBLDocument)DocumentHelper).IsCurConfiguationWiMVO)
                    {
                        ConManager.FlagConsLogicAccessMVODefaultFields = true;
                    }
                    ConManager.ConsChecking.CheckIfAllowToAccessValue(this, ConManager.checkNode,
                        ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);
                }
                // Reading during validation registers the validating object as dependent on this
                // field, so a later change to this field can trigger it again.
                CheckAndAddDependency();
                // Precedence is: an MVO default in use returns Default, a value mask returns the
                // masked Default, and only otherwise the stored value is returned. With a
                // ValueMask configured, the stored value is never returned here.
                if (UseMVODefault)
                {
                    return Default;
                }
                if (ConValueMask != null)
                {
                    ConManager.ConsChecking.CheckIfAllowToAccessValueOfValueMaskField(this, ConManager.LastConsMethodInfo);
                    var defaultValue = Default;
                    CallConstraint(ConValueMask, "ValueMask", ref defaultValue, ConstraintLevel.LowAdminStruc);
                    return defaultValue;
                }
                return InternalValue;
            }
            // During validation the constraint manager must approve the change. The write then
            // takes the full path, including constraint prechecks, because skipPreCheck is false.
            set
            {
                ConManager.ConsChecking.CheckIfAllowToChangeFieldsValueByElementChecking(this);
                if (IsNodesValidatingOngoing)
                {
                    ConManager.ConsChecking.CheckIfAllowToChangeValue(this, ConManager.checkNode,
                        ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);
                }
                ActionSetFieldValue(value, false);
            }
        }

        /// <summary>
        /// Forcing skips only the PreCheck4SetValue and convert-back constraints. The
        /// restricted-edit, no-change, lock and internal prechecks still run.
        /// </summary>
        public virtual void ForceSetValue(T val)
        {
            ActionSetFieldValue(val, true);
        }

        #endregion

        /// <summary>
        /// A set is refused during validate-only validation for ordinary fields. Virtual and
        /// radio-specific nodes are exempt from this refusal.
        /// </summary>
        private bool DoPreCheckUponSetupDepMode()
        {
            //solve a exceptional case when try to set value for field. (Usual edge case might happen when try to set value for non field node)

            //Shallnot apply to virtual field or radio specfic node.

            if (IsNodesValidatingOngoing && ConManager.ConsValidationMode.HasFlag(ValidationMode.ValidateOnly) && !IsVirtualOrRadioSpecific)
                return false;

            return true;
        }

        /// <summary>
        /// The restricted-edit rule is consulted only outside node validation. During validation it
        /// always reports success.
        /// </summary>
        private bool DoPrecheckUponResEditRule()
        {
            if (!IsNodesValidatingOngoing)
                return DocumentHelper.CheckIfSatisfyRestrictedEditRule(this);
            return true;
        }

        /// <summary>
        ///     Actions the set field value.
        /// </summary>
        /// <param name="value">The value.</param>
        private void ActionSetFieldValue(T value, bool skipPreCheck)
        {
            DoPrecheckUponResEditRule();

            // An unchanged value exits before locking, so no undo command, dependency trigger or
            // constraint check happens.
            if (!IsDifferentValue(value))
                return;

            try
            {
                // The lock spans all prechecks and the write. Returns inside the try still reach
                // the finally, so every early exit unlocks the document.
                DocumentHelper.Lock();

                if (!DoInternalPreCheck(ref value))
                    return;

                // Will be covered in Both normal Validateon and exhaustive validation case 
                //Will be covered When EditableOrignial==readOnly, but somewhere call the field's valueSetter
                //Donot want this piece of Code WeakTypejudge problem, e.g. "Sec Unit changed to File holiday Calenar or Holiday Calendar-> Holiday Calendar and trigger SecondaryUnit change"

                if (!IsNodesValidatingOngoing && !skipPreCheck)
                {
                    if (!DoPreCheckByCons(value))
                        return;
                    DoValueConverterBackToSetValueIfNeed(ref value);
                }

                try
                {
                    // Any failure in the write or in its follow-up triggers and constraint checks
                    // is rethrown wrapped as UnexpectedDataValue, with the original exception
                    // attached.
                    DoSetValue(value);
                }
                catch (Exception e)
                {
                    throw new Pritatro.Common.CustomException.CommonException(CommonError.UnexpectedDataValue, e);
                }
            }
            finally
            {
                DocumentHelper.Unlock();
            }
        }

        protected void DoSetValue(T value)
        {
            // The previously selected record of a ref field is captured before the write. After
            // the write, both the old and the newly selected record sets can then be told about
            // the change.
            IRecord beforeSetTopRef = null;
            if (this is IRefField)
                beforeSetTopRef = (this as BLRefField).selRecord;

            // With undo enabled, the write goes through a ModifyCommand handed to the document's
            // command record instead of a direct assignment. The command is also kept in
            // _lastModifyCmd.
            if (MarkForUndo)
            {
                _lastModifyCmd = new ModifyCommand<T>(this, value);
                DocumentHelper.RecordCmd(_lastModifyCmd);
            }
            else
            {
                InternalValue = value;
            }
            if (this is IRefField)
                (this as BLRefField).UpdateSelRecord();

            // During construction the method stops after the write and the ref selection update.
            // No validation, dependency triggering or constraint checking happens then.
            if (DocOperationMode == OperationMode.Construct)
                return;

            if (ConManager != null)
            {
                ConManager.WillValidCheck(this, this);
                // A change made while validation is running is flagged through
                // IsValueChangedDuringValueSetter.
                if (IsNodesValidatingOngoing)
                    //Avoid try to call exhast mode to prevent suprisecheck of data
                {
                    IsValueChangedDuringValueSetter = true;
                }

                TriggerDependency();
                // Changing a key field asks the record set's key-field manager to validate the
                // set's key fields against this field.
                if (IsKeyField)
                {
                    var recSetterw = RecSet as BLRecSet;
                    recSetterw.SetKeyFieldsMgr.ValidateRecSetShallCheckKeyFields(RecSet as BLRecSet, this);
                }

                // add this check to clear child field's value if radio field value has been changed.
                if (this is IRefField)
                {
                    var me = this as BLRefField;
                    if (beforeSetTopRef != null)
                    {
                        (beforeSetTopRef.RecSet as BLRecSet).TriggerRefRecordSenstiveField(this,
                            beforeSetTopRef.UUID);
                    }

                    if (me.selRecord != null)
                    {
                        (me.selRecord.RecSet as BLRecSet).TriggerRefRecordSenstiveField(this,
                            me.InternalValue);
                    }
                }
            }

            // Constraints are checked only outside validation, which avoids re-entering the
            // constraint engine from inside a validation pass.
            if (!IsNodesValidatingOngoing)
                CheckConstraints();
        }


        /// <summary>
        /// Order: the validate-only refusal runs first, then the element precheck. The element
        /// precheck runs only in edit mode, outside validation and outside edit-suspend mode.
        /// </summary>
        private bool DoInternalPreCheck(ref T Value)
        {
            if (!DoPreCheckUponSetupDepMode())
                return false;

            // In edit mode, do some internal check, for example check back ref
            if (DocumentHelper.OperationMode == OperationMode.Edit)
            {
                if (!IsNodesValidatingOngoing)
                {
                    // donot do internal pre check under suspend mode, since need more time, some check like back ref, dependency..
                    if (!(Document as BLDocument).IsInEditSuspendMode)
                    {
                        if (!DoPreCheckByElement(ref Value))
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private bool DoPreCheckByCons(T value)
        {
            // The constraint is skipped when none is configured or the document is in construct
            // mode. The proposed value is passed as an argument, and the result starts as true, so
            // a constraint that does not assign it accepts the value.
            if (ConPreCheck4SetValue != null && !IsInConstructMode)
            {
                try
                {
                    // Dependency registration is off while the precheck runs, so values it reads
                    // are not recorded as dependencies. The finally re-enables registration even
                    // after an exception.
                    DisableDepReg();
                    var consRet = true;
                    CallConstraint(ConPreCheck4SetValue, "PreCheck4SetValue", ref consRet, new object[] {value}, ConstraintLevel.LowAdminStruc);
                    return consRet;
                }
                catch (Exception e)
                {
                    // A failing precheck is logged with the field's path. It is rethrown in test
                    // mode and otherwise rejects the set by returning false.
                    LogManager.GetLogger("Core_Logger").Error(e, "[ConsChecking - BC2014] {0}: PreCheck4SetValue  error",
                        FullRelPath);
                    if (Document.IsTestMode)
                        throw;

                    return false;
                }
                finally
                {
                    EnableDepReg();
                }
            }
            return true;
        }

        private void DoValueConverterBackToSetValueIfNeed(ref T value)
        {
            if (ConValueConvertBack != null && !IsInConstructMode)
            {
                try
                {
                    DisableDepReg();
                    // The result is seeded with the incoming value, so a constraint that leaves it
                    // untouched keeps the value as is. If the constraint throws outside test mode,
                    // the assignment back is skipped and the original value is stored.
                    T consRet = value;
                    CallConstraint(ConValueConvertBack, "ValueConverterToSetValue", ref consRet, new object[] {value}, ConstraintLevel.LowAdminStruc);
                    value = consRet;
                }
                catch (Exception e)
                {
                    LogManager.GetLogger("Core_Logger").Error(e,
                        "[ConsChecking - BC2014] {0}: Value Convertor Back to set Value  error", FullPath);
                    if (Document.IsTestMode)
                        throw;
                }
                finally
                {
                    EnableDepReg();
                }
            }
        }

        /// <summary>
        ///     Used to ensure get the correct MVO Value of applicable
        /// </summary>
        public bool MVOApplicable
        {
            get
            {
                // AllowMultipileCons is forced true only while Applicable is read. The previous
                // setting is restored in the finally, even if Applicable throws.
                ConManager.ConsChecking.CheckIfAllowToAccessMVOApplicableProperty(ConManager.LastConsMethodInfo,
                    ConManager.LastConsMethodInfoCheckProperty, this);
                bool previousAllowMultiple = ConManager.lastConsManager.AllowMultipileCons;
                try
                {
                    ConManager.lastConsManager.AllowMultipileCons = true;
                    return Applicable;
                }
                finally
                {
                    ConManager.lastConsManager.AllowMultipileCons = previousAllowMultiple;
                }
            }
        }

        #region BLField Member Var
        /// <summary>
        /// This holds the field's configured data and flags, and most properties above read and
        /// write straight through it. It is created per instance and serialized with the field.
        /// </summary>
        [DataMember]
        protected BLFieldConstData<T> _blFieldInternal = new BLFieldConstData<T>();
        //Transient Value
        [DataMember]
        protected bool _useMVODefault = false;
        #endregion

        /// <summary>
        /// A field starts with an empty name.
        /// </summary>
        public BLField()
            : base(string.Empty)
        {
        }

        internal override bool MarkForUndo
        {
            // Undo is recorded only when a document is attached and it is not in edit-suspend
            // mode. Otherwise the document's own MarkForUndo decides.
            get
            {
                if (_documentBase == null)
                    return false;
                if ((Document as BLDocument).IsInEditSuspendMode)
                    return false;
                return DocumentHelper.MarkForUndo;
            }
        }

        protected T ProcessDefaultValuePerRecord(T tempDefaultValue)
        {
            // An entry applies when its TopRecordNumber is -1 or equals the top record's RecNum,
            // and the first applicable entry that yields a value wins. For example, an entry with
            // TopRecordNumber -1 and {2:"5"}, on a field in a nested record with RecNum 2, turns
            // "5" into T.
            if (DefaultValuePerRecords == null)
                return tempDefaultValue;

            foreach (DefaultValuePerRecordObj perRecordObj in DefaultValuePerRecords)
            {
                if (perRecordObj.TopRecordNumber != -1 && perRecordObj.TopRecordNumber != TopRecord.RecNum)
                    continue;

                // A field placed directly on the top record may have only one per-record default,
                // and more than one throws ConsDefaultValueError. Nested fields instead search the
                // entry for their parent's RecNum and move on to the next entry if it is missing.
                if (ReferenceEquals(Parent, TopRecord))
                {
                    if (perRecordObj.DefaultValues.Count > 1)
                    {
                        throw new Pritatro.Common.CustomException.CommonException(CommonError.ConsDefaultValueError, " default value error");
                    }
                    // The string is converted to T with the invariant culture, so text that cannot
                    // be converted throws from ChangeType.
                    return (T)Convert.ChangeType(perRecordObj.DefaultValues[0], typeof(T), CultureInfo.InvariantCulture);
                }
                foreach (KeyValuePair<int, string> recordDefault in perRecordObj.DefaultValues)
                {
                    if ((Parent as IRecord).RecNum == recordDefault.Key)
                    {
                        return (T)Convert.ChangeType(recordDefault.Value, typeof(T), CultureInfo.InvariantCulture);
                    }
                }
            }
            return tempDefaultValue;
        }

        /// <summary>
        /// This matches Default without the default-node guard and without the Default constraint,
        /// giving the configured or per-record default only.
        /// </summary>
        public T DefaultOriginal
        {
            get
            {
                var defaultValue = _blFieldInternal.DefaultValue;
                defaultValue = ProcessDefaultValuePerRecord(defaultValue);
                return defaultValue;
            }
        }

        /// <summary>
        /// The flag is set directly: no undo command is recorded and the stored value is not
        /// rewritten.
        /// </summary>
        public void SetMVODefaultInternal(bool newValue)
        {
            _useMVODefault = newValue;
        }

        /// <summary>
        /// After the access check, Value is formatted with the invariant culture, so the MVO
        /// default and the value mask apply here too. For example, a decimal 1.5 always gives
        /// "1.5", whatever the current culture.
        /// </summary>
        public string StrValueCultureInsensitive
        {
            get
            {
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, "StrValue");
                return Convert.ToString(Value, CultureInfo.InvariantCulture);
            }
        }

        public bool IsWeakTypeTieredOut
        {
            // This is false on the default node and when no constraint exists or the constraint
            // was not called. Otherwise it is the constraint's result, seeded with false.
            get
            {
                if (IsDefaultNode)
                    return false;
                if (ConWeakTypeTieredOut != null)
                {
                    bool isTieredOut = false;
                    if (CallWeakTypeConsIfHas(ref isTieredOut))
                        return isTieredOut;
                }
                return false;
            }
        }

        public bool CallWeakTypeConsIfHas(ref bool ret)
        {
            // The weak-type field's current Value is passed to the constraint. The return value
            // tells whether the constraint was actually called, and ret is left untouched when no
            // weak-type field is found.
            if (IsDefaultNode)
                return false;
            if (ConWeakTypeTieredOut == null)
                return false;

            bool isCalled = false;
            IListField weakTypeField = GetWeakTypeFieldOfSet();
            if (weakTypeField != null)
            {
                isCalled = CallConstraint(ConWeakTypeTieredOut, "WeakTypeTieredOut", ref ret, new object[] {weakTypeField.Value}, ConstraintLevel.LowAdminStruc);
            }
            return isCalled;
        }

        /// <summary>
        /// The type-selector field is taken from this field's own record set when that set is
        /// weak-typed, otherwise from the top record when the top set is. A selector that is not a
        /// list field gives null.
        /// </summary>
        private IListField GetWeakTypeFieldOfSet()
        {
            IListField weakTypeField = null;
            if (RecSet.IsWeakTypeTable)
            {
                weakTypeField = GetSibling(RecSet.WeakTypeFieldName) as IListField;
            }
            else if (TopRecSet.IsWeakTypeTable)
            {
                weakTypeField = ((INodePath)TopRecord).GetField(TopRecSet.WeakTypeFieldName) as IListField;
            }
            return weakTypeField;
        }

        public bool UseMVODefault
        {
            get { return _useMVODefault; }
            // Assigning the current value is a no-op. Otherwise the change is recorded for undo or
            // applied directly, and then Default is written through DoSetValue in both directions.
            // Dependencies and constraints therefore fire when the MVO default is switched on or
            // off.
            set
            {
                if (value == _useMVODefault)
                    return;

                if (MarkForUndo)
                {
                    var useMVODefaultCmd = new UseMVODefaultCommand(this, value);
                    DocumentHelper.RecordCmd(useMVODefaultCmd);
                }
                else
                {
                    _useMVODefault = value;
                }
                DoSetValue(Default);
            }
        }

        public List<DefaultValuePerRecordObj> DefaultValuePerRecords
        {
            get { return _blFieldInternal._defaultValuePerRecords; }
            set { _blFieldInternal._defaultValuePerRecords = value; }
        }

        /// <summary>
        /// Constraint checking is disabled for the whole reset and re-enabled in the finally, even
        /// if the reset throws.
        /// </summary>
        public void Reset()
        {
            try
            {
                ConManager.ConsChecking.DisableConsChecking();
                Reset(false);
            }
            finally
            {
                ConManager.ConsChecking.EnableConsChecking();
            }
        }

        /// <summary>
        /// MVO-dynamic fields switch to their MVO default instead of having a value written, so
        /// nothing happens if that default is already in use. Other fields get Default written, and
        /// force skips the constraint prechecks.
        /// </summary>
        public void Reset(bool force)
        {
            if (IsMVODynamic)
                UseMVODefault = true;
            else
                ActionSetFieldValue(Default, force);
        }

        /// <summary>
        /// Calling this in construct mode throws. A field already on its MVO default, or a virtual
        /// or radio-specific node, cannot be reset. Values are compared through ToString, so
        /// decimal 1.0 and 1.00 count as different. Key and type fields are resettable only while
        /// Editable.
        /// </summary>
        public bool CanReset()
        {
            if (DocOperationMode == OperationMode.Construct)
            {
                throw new Pritatro.Common.CustomException.CommonException(CommonError.InvalidOperation, "Not call can reset during construct mode");
            }
            if (UseMVODefault)
                return false;
            if (IsVirtualOrRadioSpecific)
                return false;
            if (Value == null)
                return Default != null;
            if (Default == null)
                return false;
            if (Default.ToString() == Value.ToString())
                return false;
            if (IsKeyField || IsTypeField)
                return Editable;
            return true;
        }

        /// <summary>
        /// Two nulls are equal. Otherwise the values are compared by ToString, and reading Value
        /// here goes through the mask, the MVO default and dependency registration.
        /// </summary>
        public bool CheckIfValueEqualDefaultValue()
        {
            if (Value == null)
                return Default == null;
            if (Default == null)
                return Value == null;
            return Default.ToString() == Value.ToString();
        }

        public string GetDebugValueData()
        {
            // The last column is true when the field's product family does not overlap the
            // document's product line.
            string debugData = string.Format(CultureInfo.InvariantCulture,
                "  Product Line [{0}], Field [{1}]   Cur Value: [{2}]  Default: [{3}] TieredOut: [{4}], FamilyTieredOut[{5}]",
                Document.ProductLine, ElementDataExtension.URIName(this), Value, Default, TieredOut,
                (ResideProductFamily & Document.ProductLine) == PrjCommonEntityModel.ProductFamily.None);
            return debugData;
        }

        public override void Accept(Visitor v)
        {
            v.VisitField(this);
        }

        /// <summary>
        /// The visitor sees this field first and then each ancestor in turn, which requires the
        /// parent to be a BLNode.
        /// </summary>
        public override void AcceptFromLeaf2Top(Visitor v)
        {
            v.VisitField(this);
            (Parent as BLNode).AcceptFromLeaf2Top(v);
        }

        public bool PropertyExist(string key)
        {
            // A property counts as existing only if some type in the inheritance chain declares it
            // as a public, readable instance property.
            PropertyInfo property = GetLowestPublicProperty(GetType(), key, true);
            return property != null;
        }

        public V GetValue<V>(string key)
        {
            // The boxed result is cast directly, so V must match the property's runtime value
            // exactly. No conversion is done, and a mismatch throws InvalidCastException.
            return (V)GetValue(key);
        }

        public void SetValue<V>(string key, V val)
        {
            PropertyInfo property = GetLowestPublicProperty(GetType(), key, false);
            Debug.Assert(property != null);
            // The generic setter demands an exact type match and does no conversion, unlike the
            // object overload below.
            if (typeof(V) != property.PropertyType)
            {
                throw new Pritatro.Common.CustomException.CommonException(CommonError.UnexpectedDataValue, "SetValue: value type is not match");
            }
            property.SetValue(this, val, null);
        }

        public object GetValue(string key)
        {
            PropertyInfo property = GetLowestPublicProperty(GetType(), key, true);
            Debug.Assert(property != null);
            return property.GetValue(this, null);
        }

        public void SetValue(string key, object val)
        {
            try
            {
                PropertyInfo property = GetLowestPublicProperty(GetType(), key, false);
                Debug.Assert(property != null);
                // A mismatched value is converted to the property type with the invariant culture;
                // for example, "5" becomes 5 for an int property. Any failure is rethrown wrapped
                // as UnexpectedDataValue.
                if (val.GetType() != property.PropertyType)
                {
                    val = Convert.ChangeType(val, property.PropertyType, CultureInfo.InvariantCulture);
                }
                property.SetValue(this, val, null);
            }
            catch (Exception e)
            {
                throw new Pritatro.Common.CustomException.CommonException(CommonError.UnexpectedDataValue, e);
            }
        }

        public object GetFieldValue()
        {
            // This goes through Value, so access checks, the MVO default and the value mask all
            // apply. The next method returns the raw stored value.
            return Value;
        }

        public object GetFieldInternalValue()
        {
            return InternalValue;
        }

        public void SetFieldInternalValue(object val)
        {
            // Writing InternalValue directly bypasses every precheck, the undo record, dependency
            // triggers and constraints. A mismatched type is first converted with ChangeType.
            if (typeof(T) != val.GetType())
            {
                val = Convert.ChangeType(val, typeof(T), CultureInfo.InvariantCulture);
            }
            InternalValue = (T)val;
        }

        public void SetFieldValue(object val)
        {
            // The value is converted to T if needed and then assigned through the Value setter, so
            // the full set path runs.
            if (typeof(T) != val.GetType())
            {
                val = Convert.ChangeType(val, typeof(T), CultureInfo.InvariantCulture);
            }
            Value = (T)val;
        }

        /// <summary>
        /// A field is a leaf: it has no children, asking for a child by name throws, and no child
        /// name exists.
        /// </summary>
        public override INode[] Children
        {
            get { return new INode[0]; }
        }

        public override INode GetChild(string name)
        {
            throw new Pritatro.Common.CustomException.CommonException(CommonError.InvalidParams, "field can't have child");
        }

        public override bool IsExistingChild(string name)
        {
            return false;
        }

        public override void GetMyNameForPath(StringBuilder builder)
        {
            base.GetMyNameForPath(builder);
        }

        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            // The four entries are added to the base dictionary. Reading
            // StrValueCultureInsensitive here also runs its access check.
            IDictionary<string, object> properties = base.ComparablePropertyInfo();
            properties.Add("Applicable", Applicable);
            properties.Add("Editable", Editable);
            properties.Add("Visible", Visible);
            properties.Add("StrValue", StrValueCultureInsensitive);
            return properties;
        }

        /// <summary>
        /// The stored value is a private auto-property so that it is serialized. InternalValue is
        /// the internal accessor used everywhere else.
        /// </summary>
        [DataMember]
        private T _internalValue { get; set; }

        internal T InternalValue
        {
            get { return _internalValue; }
            set { _internalValue = value; }
        }

        internal static PropertyInfo GetLowestPublicProperty(Type type, string name, bool isGet)
        {
            // The search starts at the runtime type and moves to each base type, looking only at
            // members declared on that level. The most derived declaration with the needed
            // accessor wins, so a derived get-only property lets a setter search continue to a
            // base declaration.
            for (; type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                if (property != null && ((isGet && property.CanRead) || (!isGet && property.CanWrite)))
                    return property;
            }
            return null;
        }

        internal override void Reset2InitStatus()
        {
            // Only dependencies are cleared, and the stored value is kept.
            ClearDependency();
        }

        protected void CheckAndAddDependency()
        {
            // Dependencies are recorded only during validation with registration enabled, and a
            // field reading itself is skipped. After recording, the constraint manager checks that
            // the dependency matches what the constraint declares.
            if (IsNodesValidatingOngoing && !IsDisableDepReg)
            {
                if (!ReferenceEquals(this, CurrentValidatingObj))
                {
                    AddDependency(CurrentValidatingObj);
                    ConManager.ConsChecking.CheckIfDependsSetCorrect(this, ConsCheckType.Field, ConManager.LastConsMethodInfo, ConManager.checkNode);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private bool IsDifferentValue(T value)
        {
            // With a null stored value, only a non-null new value counts as different. Otherwise
            // both Equals and CompareTo must report a difference. For example, decimal 1.0 and
            // 1.00 are equal, so setting one over the other is a no-op.
            if (InternalValue == null)
                return value != null;
            return !InternalValue.Equals(value) && InternalValue.CompareTo(value) != 0;
        }

        private void ConsCheckingOnValueSetterOfTestCase()
        {
            // This acts only in test mode, outside validation, in edit mode, and for fields with a
            // passive value setter.
            if (!Document.IsTestMode)
                return;
            if (IsNodesValidatingOngoing || DocOperationMode != OperationMode.Edit)
                return;
            if (ConPassiveValueSetter == null)
                return;

            ConsMethodInfo passiveValueSetter = ConPassiveValueSetter;
            // An enforced passive setter, or a field that is not editable, causes the current call
            // stack to be saved as text in lastPossibleErrorLog.
            if (passiveValueSetter.Enforced || !Editable)
            {
                var stackTrace = new StackTrace();
                lastPossibleErrorLog = stackTrace.ToString();
            }
        }
    }
}
