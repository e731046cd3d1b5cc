/*
 * Keeps the document's PCR key data in line with a cached copy filled by the server, refreshing it
 * on construction and on every Refresh, and initializes key fields after each added set. If key
 * initialization fails, the new set is removed, the category is refreshed, the previously active
 * set is restored by ID, and the exception is rethrown. Pre-adding multiple sets is reported as
 * not allowed.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System.Linq;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using RMCBLL;
    using CommonUtility;
    using Pritatro.CommonCPS.Server.EntityModel;

    internal class SetCategoryMNISSecurityNormal : SetCategorNormal
    {
        /// <summary>
        /// Last key data returned by the server; null until the first fill.
        /// </summary>
        private PCRKeyData PCRKeysCache = null;

        public SetCategoryMNISSecurityNormal(IRecSet recSet) : base(recSet)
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
            // Without a record set or a document, neither the cache nor the document is touched.
            if ((this.RecSet != null) && (this.RecSet.Document != null))
            {
                PCRKeyData pCRKeysInDocument = RMCBLLFactory.Get_FeatureOperations_SingleInstance().LoadPCRKeysFromDocument(this.RecSet.Document);
                // The server is asked only when PCRKeyUtility.IsKeysCached reports the cache
                // doesn't cover the document's keys; the cache is written back into the document
                // either way.
                if (!PCRKeyUtility.IsKeysCached(PCRKeysCache, pCRKeysInDocument))
                {
                    PCRKeysCache = ServerAccessor.GetInstance(true).FillPcrKeyData(pCRKeysInDocument);
                }
                RMCBLLFactory.Get_FeatureOperations_SingleInstance().UpdatePCRKeysInDocument(this.RecSet.Document, PCRKeysCache);
            }
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            Set legacyActiveSet = ActiveSet;
            base.AddOneSet(context);
            try
            {
                SetCategoryMNISSecurityTelePort.InitKeyFieldValue(base.ActiveSet);
            }
            catch
            {
                RemoveSet(new System.Collections.Generic.List<Set> { base.ActiveSet });
                Refresh();

                // Refresh rebuilds Sets, so the former active set is found again by ID;
                // FirstOrDefault leaves ActiveSet null if none matches.
                base.ActiveSet = Sets.Where(rc => rc.ID == legacyActiveSet.ID).FirstOrDefault();

                throw;
            }
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
    }
}
