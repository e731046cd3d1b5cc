/*
 * Edits one field of an ASTRO OTAR profile row, either only checking the edit or committing it
 * through the OTAR profile service. The caller passes the profile, the field name, the new value
 * and, optionally, a commit flag at index 4; leaving out the flag commits and also updates linked
 * non-independent profiles. Validation uses the cached radio when only checking, but commits read
 * the full radio again and put it back in RadioCache. After a commit, the code either refreshes
 * the views from the database or the cache, or patches the codeplug entry and the row in place,
 * depending on whether the service returned a different profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class EditASTROOTARProfileCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            ASTROOtarProfile oldOTARProfile = paras[0] as ASTROOtarProfile;
            string editingFieldName = paras[1] as string;
            object editedValue = paras[2];

            // With fewer than five parameters the command commits, and hasCommitOrValidateFlag
            // stays false; the index 4 value is cast with (bool), so a non-bool value there
            // throws.
            bool commitOrValidate = true; // default to commit
            bool hasCommitOrValidateFlag = false;//whether have commitOrValidata flag

            if (paras.Length >= 5)
            {
                commitOrValidate = (bool)paras[4];
                hasCommitOrValidateFlag = true;
            }

            // RadioID and OtarID must both be set, because the later Guid cast and the id
            // comparisons rely on them.
            if (oldOTARProfile == null || oldOTARProfile.RadioID == null || oldOTARProfile.OtarID == null || string.IsNullOrEmpty(editingFieldName))
            {
                throw new ArgumentNullException();
            }

            string errMsg = string.Empty;

            APXRadio validateRadio = null;
            if (!commitOrValidate)
            {
                // A check-only call tries the cached radio first to avoid a server read; a missing
                // entry or one that is not an APXRadio falls through to the fresh read.
                validateRadio = RadioCache.Instance.GetCachedRadio((Guid)oldOTARProfile.RadioID) as APXRadio;
            }
            if (validateRadio == null)
            {
                //when commit,need get completed radio
                validateRadio = ReadRadioToCacheByAstroOtarProfile(oldOTARProfile);
            }

            var validationService = UIValidateService as IASTROUIValidationService;
            // If the service is missing, or validation fails without a message, nothing is changed
            // and the unchanged profile is returned.
            if (validationService != null && validationService.ValidateWhenEditOTARProfile(validateRadio, editingFieldName, editedValue, oldOTARProfile, hasCommitOrValidateFlag, out errMsg))
            {
                if (commitOrValidate)
                {
                    // The edited value is sent under a single key, and the same dictionary is
                    // reused for the linked profiles below.
                    var fieldValues = new Dictionary<OtarFieldType, object>();
                    fieldValues[OtarFieldType.OtarName] = editedValue;
                    // Every codeplug profile sharing the edited profile's name is edited together;
                    // First() throws if the service returns no results.
                    var affectedProfiles = ((APXCodeplug)validateRadio.WorkingCodeplug).APXOtarProfiles.Where(o => o.Profile == oldOTARProfile.OtarProfileName).ToList();
                    APXOtarProfileDTO returnedOTARProfile = ServiceContainer.Instance.AstroOTARProfileService.EditOTARProfilesFields(validateRadio, affectedProfiles, fieldValues).First();
                    // Only a call without the flag whose result is not an independent list also
                    // pushes the value to other non-independent profiles; a null IndependentList
                    // counts as not independent.
                    if (!hasCommitOrValidateFlag && !returnedOTARProfile.IndependentList.GetValueOrDefault())
                    {
                        //refresh Profiles which are not independent and affected by the edit field operation 
                        UpdateNonIndependentOTARProfilesInRadioCacheAndInDB(validateRadio, fieldValues, returnedOTARProfile);

                        // Check whether OTAR Profile Configuration changed 
                        if (oldOTARProfile.ASTROOtarProfileID != returnedOTARProfile.OtarProfileUuid)
                        {
                            ASTROLocalService.RefreshASTROOtarProfilesForOneRadioFromDB(validateRadio);
                            ReadRadioToCacheByAstroOtarProfile(oldOTARProfile);
                        }
                        else
                        {
                            ASTROLocalService.RefreshASTROOtarProfilesForOneRadioFromCache(validateRadio, oldOTARProfile);
                            UpdateCPValue(validateRadio, returnedOTARProfile.OtarProfileUuid, returnedOTARProfile.OtarId);
                        }
                        // The row takes the new value only if it is a boxed int; any other type
                        // sets OtarID to null.
                        oldOTARProfile.OtarID = editedValue as int?;
                    }
                    else
                    {
                        // Check whether OTAR Profile Configuration changed
                        if (oldOTARProfile.ASTROOtarProfileID != returnedOTARProfile.OtarProfileUuid)
                        {
                            ASTROLocalService.RefreshASTROOtarProfilesForRadio(validateRadio);
                            ReadRadioToCacheByAstroOtarProfile(oldOTARProfile);
                        }
                        else
                        {
                            UpdateViewWithOtarProfile(oldOTARProfile, returnedOTARProfile);
                        }
                    }
                }
                else
                {
                    // The unboxing cast throws if editedValue is null or not an int; a null OtarID
                    // always counts as changed, so a value of 5 against null patches the codeplug.
                    if (oldOTARProfile.OtarID != (int)editedValue)
                    {
                        UpdateCPValue(validateRadio, oldOTARProfile.ID, editedValue as int?);
                        oldOTARProfile.OtarID = editedValue as int?;
                    }
                }
            }
            // A validation message is turned into an InvalidArgument exception, even when
            // validation succeeded.
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new CommonException(CommonErrorCode.InvalidArgument, errMsg);
            }
            return oldOTARProfile;
        }

        /// <summary>
        /// Updte none independen list OTAR Profiles in raido cache and data base
        /// </summary>
        /// <param name="validateRadio">validate radio</param>
        /// <param name="fieldValues">fieldValues</param>
        /// <param name="returnedOTARProfile">returnedOTARProfile</param>
        private void UpdateNonIndependentOTARProfilesInRadioCacheAndInDB(APXRadio validateRadio, Dictionary<OtarFieldType, object> fieldValues, APXOtarProfileDTO returnedOTARProfile)
        {
            // Picks the profiles with another name whose list is not independent, so the profile
            // that was just edited is not edited twice.
            var noIndepedentNValideProfiles = ((APXCodeplug)validateRadio.WorkingCodeplug).APXOtarProfiles.Where(o => (o.Profile != returnedOTARProfile.OtarProfileName && !o.IndependentList.GetValueOrDefault())).ToList();
            ServiceContainer.Instance.AstroOTARProfileService.EditOTARProfilesFields(validateRadio, noIndepedentNValideProfiles, fieldValues);
            foreach (var profile in noIndepedentNValideProfiles)
            {
                // Updates the in-memory codeplug entries to match the id the service returned,
                // keeping the cache in line with the database.
                profile.OtarID = returnedOTARProfile.OtarId;
            }
        }

        /// <summary>
        /// get the  radio by Astro OTAR Profile 
        /// </summary>
        private APXRadio ReadRadioToCacheByAstroOtarProfile(ASTROOtarProfile oldOTARProfile)
        {
            if (oldOTARProfile != null)
            {
                if (oldOTARProfile.RadioID != null)
                {
                    // The raw radio is read from the server and replaces any cached copy under the
                    // same RadioID.
                    var radio = ServiceContainer.Instance.AstroSystemService.GetASTRORadioRawData((Guid)oldOTARProfile.RadioID, false);
                    if (radio != null)
                    {
                        RadioCache.Instance.Add((Guid)oldOTARProfile.RadioID, radio);
                        return radio;
                    }
                    // A radio that is not found is an error, not a null result.
                    throw new CommonException(CommonErrorCode.RadioDoesNotExist, Resources.RMC_DeviceNoExistForEditTemplate, null);
                }
            }
            // Returned only when the profile or its RadioID is null.
            return null;
        }

        private void UpdateViewWithOtarProfile(ASTROOtarProfile oldOTARProfile, APXOtarProfileDTO returnedOTARProfile)
        {
            // The row is rebuilt and views are notified only when the service changed the OTAR id;
            // an equal id leaves the view as it is.
            if (oldOTARProfile.OtarID != returnedOTARProfile.OtarId)
            {
                ASTROOtarProfile tempOTARProfle = ModelConverter.ToUiModel(returnedOTARProfile, false);
                oldOTARProfile.CopyFrom(tempOTARProfle);
                // Views are notified with the new converted object, not with the row that was
                // updated in place.
                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<ASTROOtarProfile> { tempOTARProfle });
            }
        }

        /// <summary>
        /// Update the value of the CP field.
        /// </summary>
        public void UpdateCPValue(APXRadio aPXRadio, Guid? profileUUID, int? value)
        {
            // Does nothing without a working codeplug or a UUID; a null profile list is treated as
            // no match.
            if (aPXRadio.WorkingCodeplug != null && profileUUID != null)
            {
                var affectedProfile = ((APXCodeplug)aPXRadio.WorkingCodeplug).APXOtarProfiles?
                    .Where(x => x.Uuid == profileUUID)
                    .FirstOrDefault();

                // A null value never overwrites the codeplug entry.
                if (affectedProfile != null && value != null)
                {
                    affectedProfile.OtarID = value;
                }
            }
        }
    }
}
