/*
 * Validates the entries of an EID bypass list held in a data profile and decides when they apply.
 * The address rule checks one row's IP address in order: the address must be non-zero, its first
 * octet must be usable, and it must be unique across the list's rows. Each failure reports its own
 * error code. The applicability rules read the enclosing DataProfiles record and show the entry
 * fields only when the relevant strapping is Secure for a matching profile type.
 */
using System;
using BL.Core.Interface;
using SharedUtility;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    [ConstraintSettingClass("EIDBypassList", ConstraintLevel.Node)]
    public static class EIDBypassList_Internal
    {
        /// <summary>
        ///  213
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "DataProfEIDByPassListIPAddr_A36417")]
        public static bool conIPAddrIsUnique(INode self)
        {
            IRecSet recSet = self.Parent.Parent as IRecSet;
            IStrField cur = self as IStrField;
            // Values that IPAddressIsNotZero rejects fail here first, so Convert2IPAddress below
            // only sees values that passed this check.
            if (!ConstraintUtility.IPAddressIsNotZero(cur.Value))
            {
                self.SendInvalidError(CPSErrorCodes.WrongIPAddress);
                return false;
            }

            // The limited broadcast address is exempt, because its first octet of 255 would
            // otherwise fail the range test.
            if (cur.Value != "255.255.255.255")
            {
                System.Net.IPAddress curIP = ConstraintUtility.Convert2IPAddress(cur.Value);
                byte[] curBytes = curIP.GetAddressBytes();
                byte curFirstByte = curBytes[0];
                if (curFirstByte > 223 || curFirstByte == 127 || curFirstByte == 0)
                {
                    self.SendInvalidError(CPSErrorCodes.EIDByPassListIPInvalid);
                    return false;
                }
            }
            // The loop counts matches over every row of the list, including this field's own row.
            // A count of 1 therefore means unique, and 2 or more means a duplicate. Matching uses
            // exact string equality.
            int count = 0;
            string curAddress = cur.Value;
            foreach (IRecord parRec in recSet)
            {
                IStrField cmpNode = parRec.GetField("DataProfEIDByPassListIPAddr_A36417") as IStrField;
                if (cmpNode.Value == curAddress)
                {
                    count++;
                }
            }

            if (count > 1)
            {
                self.SendInvalidError(CPSErrorCodes.EIDByPassListIPDuplicate);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Legacy:
        /// 214
        /// 271
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "DataProfEIDByPassListAddrType_A36418")]
        [HostNode("Applicable", "DataProfEIDByPassListIPAddr_A36417")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conSecureClearStrappingSecure_internal(INode self)
        {
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField dataGeneralType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField dataNLSType = parRec.GetField("DataProfNLSSecClrStrp_A36415") as IListField;
            // The address type and address fields apply only when the profile is trunking and NLS
            // strapping is Secure.
            return dataGeneralType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key &&
                  dataNLSType.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_SECURE.Key;
        }



        /// <summary>
        /// 214
        /// 271
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "DataProfEIDByPassListAddrType_A36418")]
        [HostNode("Applicable", "DataProfEIDByPassListIPAddr_A36417")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conSecureClearStrappingSecure_internal_7145(INode self)
        {
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField dataGeneralType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField dataNLSType = parRec.GetField("DataProfNLSSecClrStrp_A36415") as IListField;
            IListField dataVPNType = parRec.GetField("DataProfVPNSecClrStrp_A42120") as IListField;

            // There are two ways to qualify: trunking or trunking broadband with NLS strapping
            // Secure, or any broadband type with VPN strapping Secure. Trunking broadband can
            // qualify through either path, so NLS Clear with VPN Secure still gives true.
            return ((dataGeneralType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key ||
                    dataGeneralType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key) &&
                    dataNLSType.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_SECURE.Key) ||
                    ((dataGeneralType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key ||
                    dataGeneralType.Value== DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                    dataGeneralType.Value== DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key) &&
                    dataVPNType.Value == DataProfVPNSecClrStrp_A42120_Lov.ID_SECURE.Key);
        }
    }
}
