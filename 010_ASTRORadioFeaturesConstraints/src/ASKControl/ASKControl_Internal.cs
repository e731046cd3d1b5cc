/*
 * Decides whether an ASK-governed field may be edited and whether a proposed new value for it is
 * allowed, by checking the loaded system keys through SystemKeyHelper. The two public methods with
 * HostNode attributes are the entry points. Each first compares the document's codeplug version
 * with the field map's ProtectedOriginalVersion, and returns true without any check when the
 * document is older than that version. Past that gate, editability is decided by
 * IsPermissionGranted, and value checks go to one of three private validators chosen by field name
 * or by integer type. The validators post a volatile error message on the node when they reject a
 * value, while IsPermissionGranted only returns false.
 */
using ASK.Interface;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using CommonASK;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace ASTRO.RadioFeatures.Constraints.ASKControl
{
    [ConstraintSettingClass("IsASKProtected", ConstraintLevel.Field)]
    public static class ASKControl_Internal
    {
        #region Host Node Function
        [HostNode("Editable", "Field")]
        [ConsException(Source = ConsExceptionType.MANUALSET)]
        public static bool ConASK_IsPermissionGranted(INode checkField)
        {
            FieldMap fMap = ASKConstraintsHelper.GetFieldMap(checkField);
            string document_version = String.Empty;
            // The version is read only when the current configuration is WiMVO; otherwise it stays
            // empty, and an empty version enforces protection instead of skipping it.
            document_version = checkField.Document.IsCurConfiguationWiMVO ? checkField.Document.CodeplugVersion : String.Empty;
            //When original CPS version is less then protected field introduced version, do not protect
            if (String.IsNullOrEmpty(document_version) || new BLVersion(document_version) >= new BLVersion(fMap.ProtectedOriginalVersion))
            {
                return IsPermissionGranted(checkField);
            }
            // Reached only when a non-empty codeplug version compares below the field's protected
            // version, so the field stays editable without consulting any key.
            return true;

        }

        [ConsException(Source = ConsExceptionType.MANUALSET)]
        [HostNode("PreCheck4SetValue", "Field")]
        public static bool ConASK_IsASKPreValueCheckField(INode checkField, object newVal)
        {
            string document_version = String.Empty;
            // This is the same version gate as in ConASK_IsPermissionGranted: an empty version
            // means the value is checked, and an older version means it is accepted unchecked.
            document_version = checkField.Document.IsCurConfiguationWiMVO ? checkField.Document.CodeplugVersion : String.Empty;
            FieldMap fMap = ASKConstraintsHelper.GetFieldMap(checkField);
            //When original CPS version is less then protected field introduced version, do not protect
            if (String.IsNullOrEmpty(document_version) || new BLVersion(document_version) >= new BLVersion(fMap.ProtectedOriginalVersion))
            {

                // Dispatch goes by field name first, so the radio inhibit and coverage type fields
                // get their own validators even if they are also integer fields; newVal is cast to
                // bool or turned into a string to match.
                if (checkField.Name == "TrkSysFeaturesRadioInhibit_A8833")
                {
                    return IsValuePermitted4BoolField(checkField, (bool)newVal);
                }
                if (checkField.Name == "TrkSysGeneralCoverageType_A7782")
                {
                    return IsValuePermitted4CoverageType(checkField, newVal.ToString());
                }

                // Any other integer field goes to IsValuePermitted, which itself accepts the value
                // when the field is not an ASK pre-value-check field.
                if (checkField is IIntegerField)
                {
                    return IsValuePermitted(checkField, (int)newVal);
                }
            }
            // Non-integer fields other than the two named ones are accepted with no check, and so
            // are documents older than the protected version.
            return true;
        }
        #endregion

        #region Common Function

        /// <summary>
        /// Works by field map type. ACK-protected fields need only an ACK key. All other fields
        /// need an FNE record and readable basic ASK information, and are locked when either is
        /// missing.
        /// </summary>
        private static bool IsPermissionGranted(INode self)
        {
            bool isPermissionGranted = true;
            // Radio inhibit is always editable here; its value is checked instead by
            // IsValuePermitted4BoolField when it is set.
            if (self.Name == "TrkSysFeaturesRadioInhibit_A8833")
                return true;
            //依次判断三种不同Protect类型
            FieldMap fMap = ASKConstraintsHelper.GetFieldMap(self);
            if (fMap.FieldMapType == "ACKProtectedField")
            {
                isPermissionGranted = SystemKeyHelper.CheckIfIsACK();
            }
            else
            {
                // 除了判断是否是ACK, 还要判断FNE上是否都有MVO的四个Attributes,如果有则只判断bASK,因为ASK key只有这个bASK起作用
                IRecord fne = ASKConstraintsHelper.GetFNERecordFromUnknownNode(self);
                if (fne != null)
                {
                    bool bMVOProtectedField = false;
                    int FNE_Profile_ID = 0;
                    KeyType CurMVOType = KeyType.UNKNOWN;
                    // GetBasicASKFieldInformation supplies the MVO-protected flag, the current key
                    // type and the FNE profile ID that every SystemKeyHelper call below depends
                    // on.
                    if (ASKConstraintsHelper.GetBasicASKFieldInformation(self, out bMVOProtectedField, out CurMVOType, out FNE_Profile_ID))
                    {
                        bool bASKProtectedField, hasASK4Customer, usedFNE9504Version;
                        bool bMVOInited = ASKConstraintsHelper.HasMVOInformation(self, out bASKProtectedField, out hasASK4Customer, out usedFNE9504Version);
                        // The computed ASK-only bit is used only in the IsFieldEditable branch.
                        bool ASKBitMask = SystemKeyHelper.CaculatebASKOnly(bMVOInited, bMVOProtectedField, bASKProtectedField, hasASK4Customer);
                        //如果MVO type是1, 特殊规则
                        if (FNE_Profile_ID == 1)
                        {
                            //需求明确说明如果是1,直接通过，不作任何判断
                            isPermissionGranted = true;
                        }
                        else
                        {
                            //如果是通过RefField传的
                            if (fMap.FieldMapType == "ReferencedField")
                            {
                                isPermissionGranted = SystemKeyHelper.IsSystemKeyLoaded(FNE_Profile_ID, CurMVOType, bMVOProtectedField);
                            }
                            else
                            {
                                // A field map whose ID is Key_None has no specific access element,
                                // so editability depends only on whether an unlimited ASK is
                                // loaded for the profile and key type.
                                if (fMap.ID == AccessElementIDType.Key_None)
                                {
                                    isPermissionGranted = SystemKeyHelper.IsUnLimitedASKLoaded(FNE_Profile_ID, CurMVOType, false);
                                }
                                else
                                {
                                    //由于3.10.2版本没有ASK-Only Bit了，需要加一个虚拟的传过去
                                    isPermissionGranted = SystemKeyHelper.IsFieldEditable(fMap.ID, CurMVOType, FNE_Profile_ID, ASKBitMask);
                                }
                            }
                        }

                    }
                    else
                    {
                        // A field whose basic ASK information can't be read is not editable.
                        isPermissionGranted = false;
                    }
                }
                else
                {
                    isPermissionGranted = false;
                }
            }
            return isPermissionGranted;
        }

        /// <summary>
        /// Unlike IsPermissionGranted, this validator accepts the value when basic ASK information
        /// can't be read: isPermitted then stays true and no message is posted.
        /// </summary>
        private static bool IsValuePermitted(INode self, int value)
        {
            if (!ASKConstraintsHelper.IsASKPreValueCheckField(self))
                return true;
            bool isPermitted = true;
            bool bMVOProtectedField = false;
            int FNE_Profile_ID = 0;
            KeyType CurMVOType = KeyType.UNKNOWN;
            // The conventional customer ID is checked against the ACK alone, and on failure it
            // posts a different error code than the other fields.
            if (self.Name == "CnvWideConventionalCustomerID_41558")
            {
                isPermitted = SystemKeyHelper.CheckIfCustomerIDIsInACK(value);
                if (!isPermitted)
                {
                    self.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RadioFeatures_InvalidValueInASK_Message);
                }
            }
            else
            {
                if (ASKConstraintsHelper.GetBasicASKFieldInformation(self, out bMVOProtectedField, out CurMVOType, out FNE_Profile_ID))
                {
                    bool bASKProtectedField, hasASK4Customer, usedFNE9504Version;
                    bool bMVOInited = ASKConstraintsHelper.HasMVOInformation(self, out bASKProtectedField, out hasASK4Customer, out usedFNE9504Version);
                    bool ASKBitMask = SystemKeyHelper.CaculatebASKOnly(bMVOInited, bMVOProtectedField, bASKProtectedField, hasASK4Customer);
                    FieldMap fMap = ASKConstraintsHelper.GetFieldMap(self);
                    if (fMap.FieldMapType == "KeyField")
                    {
                        // For key fields the new value is itself the key being chosen. The home
                        // WACN ID must have its WACN key loaded. Other key fields pass the value
                        // where IsPermissionGranted passes FNE_Profile_ID, and accept 1 outright,
                        // just as profile 1 is accepted there.
                        if (self.Name == "TrkSysGeneralHomeWACNID_A8205")
                        {
                            isPermitted = SystemKeyHelper.IsWACNKeyLoaded(value);
                        }
                        else if (value == 1)
                        {
                            isPermitted = true;
                        }
                        else
                        {
                            isPermitted = SystemKeyHelper.IsFieldEditable(fMap.ID, CurMVOType, value, ASKBitMask);
                        }
                    }
                    else
                    //Non boolean Field call this function
                    {
                        // Non-key integer fields are checked as a range of values under the
                        // record's FNE profile and key type, not by editability.
                        isPermitted = SystemKeyHelper.IsRangeValueValid(fMap.ID, CurMVOType, FNE_Profile_ID, value, ASKBitMask);
                    }
                }
                if (isPermitted == false)
                {
                    self.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RadioFeatures_InvalidValueInCurrentASK_Message);
                }
            }
            return isPermitted;
        }

        /// <summary>
        /// Validates a radio inhibit change using the customer ASK, FNE version and ASK-protected
        /// flags from HasMVOInformation; if basic ASK information is unavailable, the change is
        /// accepted.
        /// </summary>
        private static bool IsValuePermitted4BoolField(INode self, bool value)
        {
            bool isPermitted = true;
            bool bMVOProtectedField = false;
            int FNE_Profile_ID = 0;
            KeyType CurMVOType = KeyType.UNKNOWN;
            if (ASKConstraintsHelper.GetBasicASKFieldInformation(self, out bMVOProtectedField, out CurMVOType, out FNE_Profile_ID))
            {
                bool bASKProtectedField, hasASK4Customer, usedFNE9504Version;
                bool bMVOInited = ASKConstraintsHelper.HasMVOInformation(self, out bASKProtectedField, out hasASK4Customer, out usedFNE9504Version);
                isPermitted = SystemKeyHelper.ValidateRadioInhibit(value, hasASK4Customer, usedFNE9504Version, bASKProtectedField, FNE_Profile_ID, CurMVOType);
            }
            if (isPermitted == false)
            {
                self.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RadioFeatures_InvalidValueInCurrentASK_Message);
            }
            return isPermitted;
        }


        /// <summary>
        /// Only the intra-WACN roaming choice is restricted. It needs the FNE's legacy-software-key
        /// flag off and a WACN key loaded for the home WACN already stored on the FNE record. Any
        /// other coverage type is accepted.
        /// </summary>
        private static bool IsValuePermitted4CoverageType(INode self, string value)
        {
            bool isPermitted = true;
            IRecord fne = ASKConstraintsHelper.GetFNERecordFromUnknownNode(self);
            IField wacnField = fne.GetField("TrkSysGeneralHomeWACNID_A8205");
            // Without a home WACN field on the FNE record there is nothing to check against, so
            // the value is accepted and no message is posted.
            if (wacnField == null) return true;
            int wacn = (wacnField as IIntegerField).Value;
            if (value == RadioFeatures.Consts.TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
            {
                isPermitted = !((fne.GetField("FNE_AllowLegacySoftwareKey_RMOnlyField") as IBoolField).Value) && SystemKeyHelper.IsWACNKeyLoaded(wacn);
            }
            if (isPermitted == false)
            {
                self.PostVolatileMessage(MessageLevel.Error, CPSErrorCodes.RadioFeatures_InvalidCoverageTypeInCurrentASK_Message);
            }
            return isPermitted;
        }
        #endregion
    }
}
