using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.EnhancedDataPortList
{
    /// <summary>
    /// The constraint class of member node "PortNumberList" in external level.
    /// </summary>
    [ConstraintSettingClass("PortNumberList", ConstraintLevel.CLevel_External)]
    public static class PortNumberList_External
    {
        #region ConPortNumberIsValid
        /// <summary>
        /// This host node is applicable when the Node exists.
        /// This constraint cannot have values equal to (A8384) – SecKmfProfDataTransportKMFUDPPort and (A9226) – SecKmfProfDataTransportSubscriberOTARPort of Secure KMF Profile.
        /// If this constraint is not satisfied, send invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "DataWideEnhDataPortListPortNum_A42008")]
        [ReferSet("SecureKMFProfile")]
        public static bool ConPortNumberIsValid_ExternalSecureKMFProfile(INode self)
        {
            // Every Secure KMF Profile record is checked, so a clash with any profile's KMF UDP or
            // OTAR port invalidates the port.
            IIntegerField PortNumber = self as IIntegerField;
            IRecSet prfRecSet = self.GetRecSetOfTopLevel("SecureKMFProfile");
            IIntegerField secKmfProfDataTransportKMFUDPPort;
            IIntegerField secKmfProfDataTransportSubscriberOTARPort;
            // An empty profile set leaves the loop unrun and the port is accepted.
            foreach (IRecord rec in prfRecSet)
            {
                secKmfProfDataTransportKMFUDPPort = rec.GetField("SecKmfProfDataTransportKMFUDPPort_A8384") as IIntegerField;
                secKmfProfDataTransportSubscriberOTARPort = rec.GetField("SecKmfProfDataTransportSubscriberOTARPort_A9226") as IIntegerField;
                // The first matching profile stops the scan, so only one error is raised even if
                // several profiles clash.
                if (PortNumber.Value == secKmfProfDataTransportKMFUDPPort.Value ||
                    PortNumber.Value == secKmfProfDataTransportSubscriberOTARPort.Value)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_TE_PORTNUMBER_ENHDPORT_KMFUDP_SUBOTAR);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This host node is applicable when the Node exists.
        /// This constraint cannot have values equal to (4005, 4007, 162), (49223), (4000) or (A37608) – DataConfDataWidePortConAuthenticationUDPPort of Data Wide.
        /// If this constraint is not satisfied, send invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "DataWideEnhDataPortListPortNum_A42008")]
        [ReferSet("DataWide")]
        public static bool ConPortNumberIsValid_ExternalDataWide(INode self)
        {
            IIntegerField PortNumber = self as IIntegerField;
            // DataWide is read as a single record; only its first record's authentication port is
            // compared.
            IRecord dataWideRecord = self.GetRecSetOfTopLevel("DataWide")[0];
            IIntegerField DataConfDataWidePortConAuthenticationUDPPort_A37608 = dataWideRecord.GetField("DataConfDataWidePortConAuthenticationUDPPort_A37608") as IIntegerField;
            // The fixed values are rejected in every configuration, alongside the configured
            // authentication UDP port.
            if (PortNumber.Value == 4005 || PortNumber.Value == 4007 || PortNumber.Value == 162 ||
                PortNumber.Value == 49223 ||
                PortNumber.Value == 4000 ||
                PortNumber.Value == DataConfDataWidePortConAuthenticationUDPPort_A37608.Value)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_TE_PORTNUMBER_ENHDPORT_DWPORT);
                return false;
            }

            return true;
        }
        #endregion
    }
}
