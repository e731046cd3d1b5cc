/*
 * Applies one set of OTAR field values to every given OTAR profile of a radio, calling the server
 * accessor once per profile and gathering the returned DTOs in input order. MEF exports it as
 * IASTROOTARProfileService with a non-shared policy, so each import gets its own instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof (IASTROOTARProfileService))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class ASTROOTARProfileService : ServiceBase, IASTROOTARProfileService
    {
        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="serverAccessor"></param>
        /// <param name="validationServiceBase"></param>
        public ASTROOTARProfileService(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase)
            : base(serverAccessor, validationServiceBase)
        { }

        #region IASTROOTARProfileService Implementation

        /// <summary>
        /// Edit the otar profile fields
        /// </summary>
        /// <returns></returns>
        public IList<APXOtarProfileDTO> EditOTARProfilesFields(Radio apxRadio, IList<APXOtarProfile> otarProfiles, Dictionary<OtarFieldType, object> fieldValues)
        {
            // All three arguments are checked before any server call, so a null never leaves some
            // profiles edited and others not.
            if (apxRadio == null || fieldValues == null || otarProfiles == null)
            {
                throw new ArgumentNullException();
            }

            IList<APXOtarProfileDTO> otarProfilesDto = new List<APXOtarProfileDTO>();

            // An empty profile list makes no server calls and returns an empty list; three
            // profiles make three calls and a three-item list.
            foreach (APXOtarProfile profile in otarProfiles)
            {
                // Both ids are read through IEntity and the same fieldValues go to every profile;
                // if a call throws, edits already sent stay applied and nothing is returned.
                otarProfilesDto.Add(this.ServerAccessor.EditASTROOTARProfile(((IEntity)apxRadio).Uuid, ((IEntity)profile).Uuid, fieldValues, null));
            }

            return otarProfilesDto;
        }

        #endregion
    }
}
