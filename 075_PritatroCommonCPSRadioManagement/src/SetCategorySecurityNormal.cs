/*
 * Keeps a cached copy of the document's PCR key data in step with the server, and adds security
 * sets together with their key records. On construction and on each Refresh, UpdatePCRKeys loads
 * the keys from the document. It refetches them only when PCRKeyUtility says the cache does not
 * already match, then writes the cache back into the document. AddOneSet treats the set that is
 * active after the base call as the new one, and undoes the addition if its key fields cannot be
 * initialized.
 */
using System.Linq;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonBase;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategorySecurityNormal : SetCategorNormal
    {

        private PCRKeyData PCRKeysCache = null;

        public SetCategorySecurityNormal(IRecSet recSet)
            : base(recSet)
        {
            this.UpdatePCRKeys();
        }

        public override void Refresh(bool refreshSets = false)
        {
            this.UpdatePCRKeys();
            base.Refresh();
        }

        public void UpdatePCRKeys()
        {
            if (this.RecSet != null && this.RecSet.Document != null)
            {
                var keys = RMCBLLFactory.Get_FeatureOperations_SingleInstance().LoadPCRKeysFromDocument(this.RecSet.Document);
                if (!PCRKeyUtility.IsKeysCached(this.PCRKeysCache, keys))
                {
                    // This is the only server call here, and when the loaded keys already match,
                    // the existing cache is reused.
                    this.PCRKeysCache = SharedServices.ServerAccessor.GetInstance(true).FillPcrKeyData(keys);
                }
                RMCBLLFactory.Get_FeatureOperations_SingleInstance().UpdatePCRKeysInDocument(this.RecSet.Document, this.PCRKeysCache);
            }
        }

        /// <summary>
        /// Clone this active set, mark it as IsAdded and append it as content
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            var legacyActiveSet = this.ActiveSet;
            base.AddOneSet(context);
            try
            {
                SetCategorySecurityTelePort.InitKeyFieldValue(this.ActiveSet);
            }
            catch //cannot create Key Record, remove the record
            {
                this.RemoveSet(new System.Collections.Generic.List<Set>() { this.ActiveSet });
                this.Refresh();
                //reset active item
                this.ActiveSet = this.Sets.Where(rc => rc.ID == legacyActiveSet.ID).FirstOrDefault();
                throw;
            }
        }
        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
    }
}
