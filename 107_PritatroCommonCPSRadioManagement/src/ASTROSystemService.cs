/*
 * Loads APX radios and edits or validates their ASTRO radio systems through the server accessor
 * and validation services passed to ServiceBase. EditSystemFields finds the target system, gathers
 * the entities it depends on into one validation set, and sends the field changes with that set in
 * a single accessor call. ValidateASTROIndividualId runs its checks in a fixed order, stops at the
 * first failure, and reports the message through its error output.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{

    internal class ASTROSystemService : ServiceBase, IASTROSystemService
    {
        public ASTROSystemService(IServerAccessor serverAccessor, IASTROValidationService astroValidationService)
            : base(serverAccessor, astroValidationService)
        {
        }


        #region IASTROSystemService

        /// <summary>
        /// The cast uses as, so this returns null when the loaded radio is not an APXRadio.
        /// </summary>
        public APXRadio GetASTRORadioRawData(Guid deviceID, bool deepLoad = true)
        {
            var radio = GetRadioRawData(deviceID, deepLoad);
            return radio as APXRadio;
        }

        public APXRadioSystemSummary EditSystemFields(Radio apxRadio, Guid? systemID, IList<KeyValuePair<RadioSystemFieldType, object>> fieldValues)
        {
            if (apxRadio == null || fieldValues == null || systemID == null)
            {
                throw new ArgumentNullException();
            }

            // The system is looked up by Uuid in the working codeplug first. The current codeplug
            // is searched only when the working codeplug has a ChangeIndicator set.
            var apxSystem = ((apxRadio.WorkingCodeplug as APXCodeplug).APXRadioSystems.Where(
                   s => s.Uuid == systemID)).FirstOrDefault();
            if (apxSystem == null)
            {
                if (apxRadio.WorkingCodeplug.ChangeIndicator != null)
                {
                    apxSystem = ((apxRadio.CurrentCodeplug as APXCodeplug).APXRadioSystems.Where(
                    s => s.Uuid == systemID)).FirstOrDefault();
                }
            }

            // The set is tied to the radio's Uuid. The last job and the working codeplug are added
            // only when their Uuid references are set.
            ValidateEntitySet vs = new ValidateEntitySet();
            vs.RelatedObject = apxRadio.Uuid;
            vs.Type = ValidateFieldType.All;
            vs.ValidateEntityList = new List<ValidatedField>();
            vs.ValidateEntityList.AppendValidatedField(apxRadio);
            if (apxRadio.LastJobUuid != null)
            {
                vs.ValidateEntityList.AppendValidatedField(apxRadio.LastJob);
            }
            if (apxRadio.WorkingCodeplugUuid != null)
            {
                vs.ValidateEntityList.AppendValidatedField(apxRadio.WorkingCodeplug);
            }

            vs.ValidateEntityList.AppendValidatedField(apxSystem);
            // The pairs are copied into a dictionary for the accessor call, and a key repeated in
            // fieldValues makes Add throw ArgumentException.
            System.Collections.Generic.Dictionary<RadioSystemFieldType, object> fieldValuesDictionary = new System.Collections.Generic.Dictionary<RadioSystemFieldType, object>();
            foreach (KeyValuePair<RadioSystemFieldType, object> de in fieldValues)
            {
                fieldValuesDictionary.Add(de.Key, de.Value);
            }

            return this.ServerAccessor.EditAPXRadioSystem(apxRadio.Uuid, apxSystem.Uuid, fieldValuesDictionary, vs);
        }

        public bool ValidateASTROIndividualId(APXRadioSystem radioSys, APXCodeplug apxCpg, string modelnumber, out string error)
        {
            error = string.Empty;
            if (radioSys == null || apxCpg == null || string.IsNullOrEmpty(modelnumber))
            {
                throw new ArgumentNullException();
            }

            bool isValid = false;

            // The range check runs for every system and reads SystemType.Value and
            // SystemSubType.Value, so both must hold values. Each later check overwrites error, so
            // the message comes from the last check that ran.
            isValid = (ServiceContainer.Instance.ValidationService as ASTROValidationService).ValidateRadioIdRange(radioSys.RadioId, radioSys.SystemType.Value, radioSys.SystemSubType.Value, radioSys.ExpandedMDCIDRange, apxCpg.CodeplugVersion, out error);

            if (isValid)
            {
                // Only ASTRO systems whose codeplug has a purchased flash code get further checks.
                // For all other systems the range result is final.
                if ((radioSys.SystemType == AstroSystemType.Astro) && apxCpg.AstroPurchasedFlashCode != null)
                {
                    if (radioSys.SystemSubType != AstroSystemSubType.PCII )
                    {
                       isValid = CheckTrunkingGroupIdOfDataProfile(radioSys, apxCpg);
                       if (!isValid)
                           error = Pritatro.CommonCPS.ResourceRepository.Resources.ResourceManager.GetString("Error_RadioID_Equal_DataGroupId");
                    }

                    if (isValid)
                    {
                        // The ASK check runs only when every earlier check passed. PCII subsystems
                        // reach it without the data-group comparison.
                        isValid = ServiceContainer.Instance.DeviceOperation.ValidateRadioIdWithASK(radioSys, apxCpg, modelnumber, out error, false);
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// To check whether the downloaded radioId is non-existent within datagrouId
        /// </summary>
        /// <param name="radioSys"></param>
        /// <param name="cpObj"></param>
        /// <returns></returns>
        private bool CheckTrunkingGroupIdOfDataProfile(APXRadioSystem radioSys, APXCodeplug cpObj)
        {
            bool isValid = true;
            // Returns true when no profile is selected, or when no trunking data group ID equals
            // the radio ID. For example, radio ID 100 with groups 50 and 100 returns false at the
            // second group.
            APXDataProfile selectedProfile = RadioFeatureOperationFactory.GetInstance().FindSelectedProfileInRadioSystem(radioSys, cpObj.APXDataProfiles);
            if (selectedProfile != null)
            {
                ServiceUtility.AstroDataProfTrunkingGroupgIDs megDT = new ServiceUtility.AstroDataProfTrunkingGroupgIDs(selectedProfile.TrunkingGroupIds);
                foreach (ServiceUtility.Astro25DataGroupID datatGroup in megDT.Recset)
                {
                    if (radioSys.RadioId == datatGroup.DataGroupID)
                    {
                        isValid = false;
                        break;
                    }
                }
            }
            return isValid;
        }

        #endregion
    }
}
