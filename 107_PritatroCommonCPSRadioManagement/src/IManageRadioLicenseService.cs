/*
 * Declares radio software-licence management: paged lists and counts of radios that can take a
 * licence, EID lookup, submitting assignments, restoring radios, building a template for
 * submission and recovering a radio's licence. Assignment and restore each come in two overloads,
 * with and without a nested Guid-to-string-to-Guid template dictionary, and both return a
 * CFSUpdateResult. The static ErrorCode class gives one CommonErrorCode value a local name.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using ASK.Interface;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IManageRadioLicenseService : IService
    {
        /// <summary>
        /// Paged by startIndex and length, and featureType is 0 when omitted, as in the count
        /// below; the count also takes selected serial numbers, which this list form does not.
        /// </summary>
        IList<RadioSummary> GetAvailableDevices(Guid? groupUUID, List<EIDDetail> selectedEIDDetails, int startIndex,
                                                int length, int featureType = 0);

        int GetAvailableDevicesCount(Guid? groupUUID, List<EIDDetail> selectedEIDDetails,
                                     List<string> selectedSerialNumbers, int featureType = 0);

        List<EIDDetail> GetEIDDetailList(string EID);

        CFSUpdateResult SubmitLicenseAssignment(List<EIDDetail> EIDDetailList, RadioBase device,
                    Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null);

        CFSUpdateResult RestoreDevice(List<RadioLicenseBase> selectedList,
                                   Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null);

        /// <summary>
        /// The file-based forms: no template is shared between radios, so each call has its own.
        /// </summary>
        CFSUpdateResult SubmitLicenseAssignment(List<EIDDetail> EIDDetailList, RadioBase device, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null);

        CFSUpdateResult RestoreDevice(List<RadioLicenseBase> selectedList, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null);

        /// <summary>
        /// Returns the request list and hands the new template bytes back through out; syncData is
        /// a string-keyed bag of objects.
        /// </summary>
        List<RadioFeatureRequest> GenerateTemplateForSubmission(Radio radio, string targetFlashcode,
                                                                List<RadioSoftwareLicense> swLicenseList,
                                                                List<RadioFeatureRequest> requestList,
                                                                out byte[] newTemplateContent,
                                                                Dictionary<string, object> syncData, ISystemKeyData SelectedSystemID);
        CFSUpdateResult RecoverRadioLicense(string radioSerialNumber, out string warning);

        RadioFeatureFilter PrepareLicenseFilter(List<EIDDetail> selectedEIDDetails);

    }

    /// <summary>
    /// The errors the licence services report, under the names the batch operations use.
    /// </summary>
    public static class ErrorCode
    {
        /// <summary>
        /// As a const alias of the enum member, it compares equal to
        /// CommonErrorCode.Not_Assigned_LOCAL wherever either one is used.
        /// </summary>
        public const Pritatro.Common.CustomException.CommonErrorCode Not_Assigned_LOCAL = Pritatro.Common.CustomException.CommonErrorCode.Not_Assigned_LOCAL;
    }
}
