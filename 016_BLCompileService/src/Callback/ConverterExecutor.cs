using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Interface.CPValue;
using BL.Compile.Interface.Converters;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Utility;
using BL.Compile.Definitions;

namespace BL.Compile.Service.Callback
{
    // this exec is for field-level converter execution
    // i.e. it is not for record-level converter execution
    internal class ConverterExecutor : ICallbackExecutor<bool, IField>
    {
        /// <summary>
        /// Single shared instance with no per-call fields; all per-compile state lives in
        /// CompileContext.
        /// </summary>
        private static ConverterExecutor exec = new ConverterExecutor();

        public static ConverterExecutor Instance
        {
            get { return exec; }
        }

        // to be called by visitor overrides
        public void Pack(IField field, CompileContext cmpContext)
        {
            try
            {
                IBLValueConverter converter = GetConverter(field, CompileActivity.Packing);

                if (converter != null)
                {
                    try
                    {
                        // Runs only for fields present in the CP layout, unless the converter
                        // itself asks to pack anyway.
                        if (this.IsCPField(field, cmpContext) || converter.NeedRunPack(field))
                        {
                            bool needChangeValue = this.IsConverterNeedChangeValue(converter);

                            // Begin and End must use the same needChangeValue flag so the matching
                            // unlock or end-restrict runs; the finally ensures it runs even when
                            // Pack throws.
                            BeginPackField(field, cmpContext, needChangeValue);

                            try
                            {
                                converter.Pack(field);
                            }
                            finally
                            {
                                EndPackField(field, cmpContext, needChangeValue);
                            }

                            // Validation runs only after the document has been released, so a
                            // failed validation does not leave it locked.
                            ValidatePackedValue(field, converter);
                        }
                    }
                    catch (Exception ex)
                    {
                        Loger.Error("ConvertBL2CPVisitor Error: " + field.FullName + ", " + ex.Message);
                        // Rethrows the original exception so the outer handlers can either keep a
                        // CommonException or wrap it.
                        throw;
                    }
                }
                else
                {
                    // stop packing if the converter is null
                    throw new Exception("cannot find converter for " + field.FullName);
                }
            }
            catch (CommonException ex)
            {
                Loger.Error("Pack Converter Exception: " + ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                Loger.Error("Pack Converter Exception: " + ex.Message);
                // Any non-Common exception is wrapped with the pack error code, so callers only
                // ever see CommonException.
                throw new CommonException(CommonErrorCode.GeneralCompilePackConverterError, ex);
            }
        }

        // to be called by visitor overrides
        public void Unpack(IField field, CompileContext cmpContext)
        {
            try
            {
                IBLValueConverter converter = GetConverter(field, CompileActivity.Unpacking);
                // This check also rejects null, because "is" is false for null; the null branch
                // below therefore never runs.
                if (!(converter is AbstractBLValueConverter))
                {
                    throw new Exception("converter must inherit from AbstractBLValueConverter");
                }

                if (converter != null)
                {
                    try
                    {
                        FieldStatus status = CheckFieldExistance(field, cmpContext);

                        bool isCPField = status.Exist;

                        bool mustExist = status.MustExist;

                        // A null CP value throws only for fields that must exist and are real CP
                        // fields; non-CPS fields are skipped.
                        if (isCPField && mustExist != false && !field.IsNonCPSField)
                        {
                            // if exists but cpvalue is null(missing), validate it
                            this.ValidateCPValue(field, status.PartType, cmpContext);
                        }

                        // A standard reference converter on a field missing from the CP would read
                        // a bad index, so it is bypassed.
                        if (IsSpecialField(field, converter, isCPField))
                        {
                            // the special field doesn't impact the inherit/overloaded relationship
                            // but converter will return incorrect value if unpacking cp field which doesn't exist
                            // in this case, we will set help field to "not exist" if the cp doesn't
                            // contain the field and don't call the converter
                            Loger.Debug("Bypass converter for new version field: " + field.FullName);
                            ProcessSpecialFields(field);
                        }
                        else if (RequireExecuteUnpack(field, converter, isCPField))
                        {
                            // execute unpack
                            try
                            {
                                // inject the callback
                                ((converter as AbstractBLValueConverter)).Init(
                                    CalculateBLValueOfOtherField,
                                    cmpContext);

                                // Pushes the field and restricts edits to it; throws if the field
                                // is already on the stack, which breaks converter cycles.
                                BeginUnpackField(field, cmpContext);

                                converter.UnPack(field);
                            }
                            finally
                            {
                                // Runs in a finally so the call stack stays balanced even when the
                                // converter throws.
                                EndUnpackField(field, cmpContext);
                            }
                            ValidateUnpackedValue(field);
                        }
                        else
                        {
                            Loger.Debug("Ignore unpack precheck for field: " + field.FullName);
                        }
                    }
                    catch (Exception ex)
                    {
                        Loger.Error("ConvertCP2BLVisitor Error: " + field.FullName + ", " + ex.Message);
                        throw;
                    }
                }
                else
                {
                    // stop unpacking if the converter is null
                    throw new Exception("cannot find converter for " + field.FullName);
                }
            }
            catch (CommonException ex)
            {
                Loger.Error("Unpack Converter Exception: " + ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                Loger.Error("Unpack Converter Exception: " + ex.Message);
                throw new CommonException(CommonErrorCode.GeneralCompileUnpackConverterError, ex);
            }
        }

        // to be called by ConverterResultPolicyRunner class in the Parallel
        // computing scenario
        public bool Execute(IField field)
        {
            return true;
        }

        private IBLValueConverter GetConverter(IField field, CompileActivity activity)
        {
            // A registered converter takes priority; the type-based defaults below are used only
            // when none is registered.
            IBLValueConverter converter = this.GetCustomizedConverter(field);

            if (converter == null)
            {
                // Order matters only if a field implements several of these interfaces; the first
                // match wins.
                if (field is IBoolField)
                {
                    converter = new CPBoolConverter();
                }
                else if (field is IListField)
                {
                    converter = new CPListConverter();
                }
                else if (field is INumericField)
                {
                    converter = new CPNumericStepConverter();
                }
                else if (field is IStrField)
                {
                    converter = new CPStringConverter();
                }
                else if (field is IBinaryField)
                {
                    // donot change the content of binary field
                    converter = new IgnorantConverter();
                }
                else if (field is IRefField)
                {
                    // For "1-Base" reference such as CONVPLUSONE,
                    // if the reference object's index CPValue is zero,
                    // it means that current reference modes mapping the
                    // "NONE" option of BL reference field;
                    // Such references as
                    // "BLSCANLIST_XX#1" of GRP and C and BLTEXTMSGLIST_XX#1 of GRP
                    IList<KeyValuePair<int, ValueChoiceInfo>> rfRecSetname = ((field as IRefField)).PrependKeyValueList;
                    // A prepend entry mapped to CP value 0 marks a one-based reference, where
                    // index 0 means "none"; otherwise indexes are zero-based.
                    if ((rfRecSetname.Count > 0) && (rfRecSetname.FindStringValueByCPValue(0) != BLElementsConst.ChoiceNotFound.Key))
                    {
                        converter = new OneBaseRefFieldConverter();
                    }
                    else
                    {
                        converter = new BLRefFieldConverter();
                    }
                }
                else
                {
                    throw new Exception("unhandle BL type.");
                }

                if (converter != null)
                {
                    // Marks built-in converters; unpack skips null CP values for them and treats
                    // missing reference fields specially.
                    converter.IsStandardConverter = true;
                }
                else
                {
                    throw new Exception("cannot find the matched converter!! " + field.FullName);
                }
            }

            if (converter != null)
            {
                if (field.IsNonCPSField && (activity == CompileActivity.Packing))
                {
                    if (!converter.IsStandardConverter)
                    {
                        Trace.WriteLine("NonCPS Field Converter: " + field.FullName + " - " + converter.GetType().ToString());
                    }

                    // The inner converter gets the logger before wrapping, because the wrapper
                    // also receives it below.
                    converter.Loger = CallbackLoger.Instance;
                    // extend the callback for NON-CPS field
                    converter = new ResetToDefalutConverter(converter);
                }

                // inject the loger comp
                converter.Loger = CallbackLoger.Instance;
            }

            return converter;
        }

        private IBLValueConverter GetCustomizedConverter(IField field)
        {
            // use following string to look up converter in specified dictionary
            // field => PF:owner field
            CallbackIdentifier cbID = new CallbackIdentifier
            {
                ProductFamily = field.Document.ProductLine,
                CPVersion = field.Document.CodeplugVersion
            };

            return CallbackFactorySingleton.Instance
                .GetCallbackFacotry(cbID.ProductFamily, cbID.CPVersion)
                .GetConverterCallback()
                .GetConverter(field.Parent.Parent.Name, field.Name, cbID);
        }

        // check if the cp contains the converter mapped cp value and return help info
        FieldStatus CheckFieldExistance(IField field, CompileContext cmpContext)
        {
            FieldStatus status = null;

            // A context-supplied status table overrides the layout lookup; fields absent from it
            // are reported as Semantic with the FieldStatus defaults.
            if (cmpContext.DictFieldStatus != null)
            {
                if (cmpContext.DictFieldStatus.ContainsKey(field.Name))
                {
                    return cmpContext.DictFieldStatus[field.Name];
                }
                else
                {
                    return new FieldStatus { PartType = PartitionType.Semantic };
                }
            }
            else
            {
                var mvoEntry = cmpContext.MVOEntry;

                status = CompileMetadataServiceSingleton.Instance.CPLayout.CheckFieldExist(
                        field.Document.ProductLine,
                        field.Document.CodeplugVersion,
                        mvoEntry.IDString,
                        field.Name);

                return status;
            }
        }

        private bool IsCPField(IField field, CompileContext cmpContext)
        {
            FieldStatus status = CheckFieldExistance(field, cmpContext);
            return status.Exist;
        }

        private void ValidateCPValue(IField field, PartitionType partType, CompileContext cmpContext)
        {
            if (field.CPValue == null)
            {
                // if cannot find matched help field 
                string cpVersion = string.Empty;
                // Restriction-partition fields are checked against the security partition version
                // rather than the document version.
                if (partType == PartitionType.Restriction)
                {
                    cpVersion = cmpContext.SecurityPartitionVersion;
                }
                else
                {
                    cpVersion = field.Document.CodeplugVersion;
                }

                // A null CP value is an error only for versions the service supports; for
                // unsupported versions it is tolerated.
                if (CompileServiceSingleton.Instance.IsSupportedCPVersion(field.Document.ProductLine, cpVersion))
                {
                    throw new Exception("cpvalue is null for cpfield " + field.FullName);
                }
            }
        }

        private bool RequireExecuteUnpack(IField field, IBLValueConverter converter, bool isCPField)
        {
            if (field.CPValue != null)
            {
                // cp icm field without value(0xFF) for reference index and numberic step
                if ((field.CPValue == CPValue.NotExist) && (!(field is IRefField)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // With no CP value, standard converters and non-CPS fields never run; a custom
                // converter decides for itself.
                if (converter.IsStandardConverter)
                {
                    return false;
                }
                else if (field.IsNonCPSField)
                {
                    return false;
                }

                return converter.NeedRunUnpack(field);
            }
        }

        private void ValidatePackedValue(IField field, IBLValueConverter converter)
        {
            object cpValue = null;
            // check reference field
            if (field is IRefField)
            {
                cpValue = field.CPValue;
                // Only standard converters must produce a ReferenceValue; custom converters may
                // pack other value types.
                if (converter.IsStandardConverter && (!(cpValue is ReferenceValue)))
                {
                    throw new CommonException("incorrect type of packed cp value for refer field " + field.FullName);
                }
            }
        }

        private void ValidateUnpackedValue(IField field)
        {
            if (field is IRefField)
            {
                // currently there is no logic to validate unpacked value for ref field
                // because ref field can link to anonymous data model such as some data model
                // located in security partition, system cannot validate it.
            }
        }

        // for CPField and CPStandard field, set BL refer field value 
        // to not exist(0xFF Index) if the cp help value is max value;
        // for next version(n) reference model:
        //  previous version(n-1) contains the reference object with
        //  MaxValue and not exists at version n,
        //  to avoid raise "index out of range exception" when
        //  running converter, set the BL field as "not exist" if
        //  the cp value is max value and the field is reference field
        private void ProcessSpecialFields(IField field)
        {
            // Only a reference whose value is ChoiceNotFound is reset; other values are left
            // untouched.
            if (field is IRefField)
            {
                if ((field as IRefField).Value == BLElementsConst.ChoiceNotFound.Key)
                {
                    field.Reset(true);  // reset as not exist
                }
            }
        }

        private bool IsSpecialField(IField field, IBLValueConverter converter, bool isCPField)
        {
            return !isCPField && converter.IsStandardConverter && (field is IRefField);
        }

        private bool IsIgnoredField(IField field, IBLValueConverter converter)
        {
            // ignore common fields of Feature block
            if (SetCommonFieldConst.IsCommonField(field.Name) && converter.IsStandardConverter)
            {
                return true;
            }

            return false;
        }

        private void BeginUnpackField(IField field, CompileContext cmpContext)
        {
            AddField2ConverterCallStack(cmpContext.ConverterCallStack, field);
            // Ends any restriction already open from an outer field before restricting to this
            // one; CalculateBLValueOfOtherField restores the outer restriction afterwards.
            field.DocumentInternal.EndRestrictEdit();
            field.DocumentInternal.BeginRestrictEdit(field);
        }

        private void EndUnpackField(IField field, CompileContext cmpContext)
        {
            field.DocumentInternal.EndRestrictEdit();
            // Pop assumes strict nesting, so the top of the stack is this field; the field
            // argument is not checked.
            RemoveFieldFromConverterCallStack(cmpContext.ConverterCallStack, field);
        }

        private void EndPackField(IField field, CompileContext cmpContext, bool needChangeValue)
        {
            if (needChangeValue)
            {
                field.DocumentInternal.EndRestrictEdit();
            }
            else
            {
                CompileServiceHelper.UnlockDocument(field.Document);
            }
        }

        // need change the field value to default if cp dose not contain the correspoinding parameter
        private void BeginPackField(IField field, CompileContext cmpContext, bool needChangeValue)
        {
            if (needChangeValue)
            {
                field.DocumentInternal.BeginRestrictEdit(field);
            }
            else
            {
                CompileServiceHelper.LockDocument(field.Document);
            }
        }

        // used within ConvertCP2BLRules(refer to IBLValueConverter implementation)
        private object CalculateBLValueOfOtherField(IField field, object context)
        {
            CompileContext cmpContext = context as CompileContext;

            // execute converter
            this.Unpack(field, cmpContext);

            // After the nested unpack returns, the top of the stack is the outer field whose
            // converter asked for this value.
            IField peek = cmpContext.ConverterCallStack.Peek();

            // Restores the outer field's edit restriction, which the nested EndUnpackField
            // removed.
            field.DocumentInternal.BeginRestrictEdit(peek);

            return field.GetFieldValue();
        }

        private void AddField2ConverterCallStack(Stack<IField> stack, IField field)
        {
            // Finding the field already on the stack means a converter indirectly requested its
            // own value.
            if (stack.Contains(field))
            {
                throw new Exception("infinite loop for converter execution");
            }

            stack.Push(field);
        }

        private void RemoveFieldFromConverterCallStack(Stack<IField> stack, IField field)
        {
            stack.Pop();
        }

        // return true, then set value to default when the cp doesn't contain
        // specified field
        // if the converter is for CP standard field
        // if the converter is from SNS
        private bool IsConverterNeedChangeValue(IBLValueConverter converter)
        {
            return converter is ResetToDefalutConverter;
        }
    }
}
