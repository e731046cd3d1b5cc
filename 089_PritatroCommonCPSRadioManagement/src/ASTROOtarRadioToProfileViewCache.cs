/*
 * Lists the OTAR profiles attached to one radio for a ViewCache. FetchRange asks the server for
 * all profiles of the radio, loads the radio itself and stores it in RadioCache under the same
 * Uuid, then converts each profile DTO with ModelConverter. There is no group or subgroup step.
 * GetTotalCount asks the server for the count of profiles for the radio, and SetValidator attaches
 * a validator from UIModelValidatorFactory.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROOtarRadioToProfileViewCache : ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        public ASTROOtarRadioToProfileViewCache(Guid radioUuid)
            : base(new ASTROOtarRadioToProfileViewProvider(radioUuid))
        {
        }
    }

    public class ASTROOtarRadioToProfileViewProvider : Pritatro.CommonCPS.RadioManagement.ViewCache.IItemsProvider<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        private Guid radioUuid;

        public ASTROOtarRadioToProfileViewProvider(Guid radioUuid)
        {
            this.radioUuid = radioUuid;
        }

        /// <summary>
        /// startIndex and length are not passed to the server, so every call returns the full list
        /// for the radio, whatever page is requested.
        /// </summary>
        public System.Collections.Generic.IList<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> list = new System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>();
            Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor instance = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true);
            System.Collections.Generic.IList<Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO> aPXOtarProfilesByRadio = instance.GetAPXOtarProfilesByRadio(radioUuid);
            // The radio is fetched and cached on every call, even when the radio has no profiles.
            Pritatro.CommonCPS.Server.EntityModel.Radio radio = instance.GetRadio(radioUuid, false);
            RadioCache.Instance.Add(radioUuid, radio);
            foreach (Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO item in aPXOtarProfilesByRadio)
            {
                Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile entity = ModelConverter.ToUiModel(item);
                list.Add(entity);
            }
            stopwatch.Stop();
            // Elapsed time spans both server calls, the cache update and the conversion.
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return list;
        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfilesByRadioCount(radioUuid);
        }

        public void SetValidator(Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
