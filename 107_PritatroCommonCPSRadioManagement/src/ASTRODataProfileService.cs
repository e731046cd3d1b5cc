/*
 * Applies a set of field edits to one data profile of a radio's working codeplug and returns the
 * summary the server sends back. It first finds the profile by ID, then builds a validation set
 * from the radio, its last job and working codeplug when their IDs are set, and the profile
 * itself. It then sends the edits and that set to the server in one call.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using System;
using System.Collections.Generic;
using System.Linq;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using EntityModelInterface = Pritatro.CommonCPS.Server.EntityModel;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof(IASTRODataProfileService)), PartCreationPolicy(CreationPolicy.NonShared)]
    class ASTRODataProfileService : ServiceBase, IASTRODataProfileService
    {
        #region Constructors

        [ImportingConstructor]
        public ASTRODataProfileService(IServerAccessor serverAccessor, IASTROValidationService astroValidationService)
            : base(serverAccessor, astroValidationService)
        {
        }
        #endregion

        #region Methods
        public EntityModelInterface.APXDataProfileSummary EditDataProfileFields(EntityModelInterface.Radio radio, Guid? DataProfileID, IList<KeyValuePair<ProfileFieldType, object>> fieldValues)
        {
            // Any of the three missing inputs raises the same ArgumentNullException, with no
            // parameter name to tell which one it was.
            if ((radio == null) || (fieldValues == null) || (!DataProfileID.HasValue))
            {
                throw new ArgumentNullException();
            }

            // The working codeplug is read as an APX codeplug, and the profile whose Uuid equals
            // the given ID is picked; if none matches, editedDataProfile is null.
            EntityModelInterface.APXDataProfile editedDataProfile = (radio.WorkingCodeplug as EntityModelInterface.APXCodeplug).APXDataProfiles.Where(p => p.Uuid.Equals(DataProfileID)).FirstOrDefault();
            EntityModelInterface.APXDataProfileSummary dataProfileSummary = null;

            // Validation Set
            EntityModelInterface.ValidateEntitySet validateEntitySet = new EntityModelInterface.ValidateEntitySet();
            // The validation set is keyed to the radio's Uuid with no specific field type, so the
            // server checks the listed entities as a whole.
            validateEntitySet.RelatedObject = radio.Uuid;
            validateEntitySet.Type = ValidateFieldType.None;
            validateEntitySet.ValidateEntityList = new List<EntityModelInterface.ValidatedField>();
            if (radio != null)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio);
                // add the radio-related entities used in validation.
                if (radio.LastJobUuid != null)
                {
                    // Add LastJob
                    CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.LastJob);
                }
                if (radio.WorkingCodeplugUuid != null)
                {
                    // Add WorkingCodeplug
                    CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.WorkingCodeplug);
                }
            }
            // The profile is appended after the radio-related entities.
            CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, editedDataProfile);

            //Edit the entity.
            if (fieldValues != null)
            {
                Dictionary<ProfileFieldType, object> fieldValueDictionary = new Dictionary<ProfileFieldType, object>();
                foreach (KeyValuePair<ProfileFieldType, object> keyValuePair in fieldValues)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so a list that
                    // names the same ProfileFieldType twice fails here before anything reaches the
                    // server.
                    fieldValueDictionary.Add(keyValuePair.Key, keyValuePair.Value);
                }
                // The server applies the edits to the profile identified by radio and profile ID
                // and returns the updated summary; that summary is this method's result.
                dataProfileSummary = ServerAccessor.EditAPXRadioProfile(radio.Uuid, DataProfileID.Value, fieldValueDictionary, validateEntitySet);
            }
            return dataProfileSummary;
        }
        #endregion
    }
}
