using System.Collections.Generic;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    [ConstraintSettingClass("SecureHardwareEncryptionKeyReferencesList", ConstraintLevel.External)]
    public class SecureHardwareEncryptionKeyReferencesList_External
    {
        /// <summary>
        /// The Hardware Key Reference is not allowed to reference to a duplicated key
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("EncryptionKeyList")]
        [HostNode("Valid_Record", "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194")]
        [ReferSet("SecureWide")]
        public static bool conHwKeyReferencedNotDuplicated(INode self, IRecord refRecord)
        {
            // Assumes the SecureWide top-level set has at least one record and reads only the
            // first.
            IRecord secWideRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secureOperation = secWideRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            IBoolField otarEnable = secWideRec.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IBoolField astroOTAREnable = secWideRec.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;

            //If secure operation is not disabled and OTAR and ASTRO OTAR are enabled
            if (secureOperation.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key
                && otarEnable.Value && astroOTAREnable.Value)
            {
                IRecSet refRecSet = self.RecSet;
                foreach (IRecord rec in refRecSet)
                {
                    // Exclude self
                    if (self.Parent == rec)
                    {
                        continue;
                    }
                    else
                    {
                        IRefField existRef = rec.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField;
                        // if the existing reference already refers to the same record
                        if (existRef.SelRecord == refRecord)
                        {
                            self.SendInvalidError(CPSErrorCodes.HardwareKeyReferenceDuplicated_114500101);
                            return false;
                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// CKR is equal to the Multikey List CKR  that the Hardware Key Reference refers to 
        /// </summary>
        /// <param name="self"></param>
        [HostNode("PassiveValueSetter", "SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667")]
        [ReferSet("EncryptionKeyList")]
        public static void conHwKeyReferencedNotDuplicated_CKRNumber(INode self)
        {
            // When no key is referenced, the CKR number keeps its previous value instead of being
            // cleared.
            IRecord refRecord = (self.GetSibling("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField).SelRecord;
            if (refRecord != null)
            {
                (self as IIntegerField).Value = (refRecord.GetField("SecWideMultikeyListCKR_A7665") as IIntegerField).Value;
            }
        }

        /// <summary>
        /// These hardware key references can only be used if the IMBE option is enabled in the VirtualRadioOptions
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConIsHardwareKeyRefApp_VirtualRadioOptions(INode self)
        {
            // The hardware key reference applies only while the IMBE option is enabled in the
            // radio's option record.
            IRecord rec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField IMBEEnable = rec.GetField("RadInfoLabtoolQ806IMBE_A8191") as IBoolField;            
            return IMBEEnable.Value;
        }


        /// <summary>
        /// These hardware key references can only be used if OTAR and ASTRO OTAR are enabled and secure operation is hardware in the SecureWide
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194")]
        public static bool ConIsHardwareKeyRefApp_SecureWide(INode self)
        {
            IRecord secWideRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IBoolField otarEnable = secWideRec.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IBoolField astroOTAREnable = secWideRec.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IListField secureOperation = secWideRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            // This rule and the VirtualRadioOptions rule are both attached to the same field's
            // applicability.
            return (otarEnable.Value && astroOTAREnable.Value && secureOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key);
        }
    }
}
