/*
 * Manages a record set of language packs, where each record holds a pack ID and a pack name in
 * fields whose names the constructor receives. PreAddOneSet builds an AddLPContext listing the
 * server's packs that suit the document and are not already present. CanAddOneSet checks the
 * user's selection against the remaining capacity, and AddOneSet appends one record per selected
 * pack and fills both fields in a single batch. Adding copies, or several blank sets at once, is
 * turned off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class PcrSetCategoryLP : SetCategorNormal
    {
        private string idFieldName;
        private string nameFieldName;

        public PcrSetCategoryLP(IRecSet recSet , string idFieldName,string nameFieldName)
            : base(recSet)
        {
            this.idFieldName = idFieldName;
            this.nameFieldName = nameFieldName;
        }
        public override AddSetsContext PreAddOneSet()
        {
            List<string> currentLanguagePacks = GetCurrentLanguagesInRecSet();
            List<AddLPContext.LanguagePackItems> suitableItems = GetSuitablesLangugagePacksFromServer();
            // Candidates whose ID already appears in a record's ID field are dropped from the
            // offer.
            suitableItems.RemoveAll(x => currentLanguagePacks.Contains(x.Id));

            AddLPContext context = new AddLPContext
            {
                SelectedLPs = new System.Collections.ObjectModel.ObservableCollection<AddLPContext.LanguagePackItems> { },
                LPCollection = new System.Collections.ObjectModel.ObservableCollection<AddLPContext.LanguagePackItems>(suitableItems)
            };

            return context;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            var lpContext = context as AddLPContext;

            (RecSet as IField).Document.SetModifyFlag();
            int oldTotal = RecSet.TotalNum;

            // New records are appended after the existing ones, so indexes from oldTotal onward
            // are exactly the added records; e.g. with 3 existing records and 2 packs selected,
            // records 3 and 4 receive packs 0 and 1.
            RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(RecSet, lpContext.SelectedLPs.Count);

            IList<KeyValuePair<IField, object>> fieldValuePairs = new List<KeyValuePair<IField, object>>();

            int j = 0;
            for (int i=oldTotal;i<RecSet.TotalNum;i++)
            {
                IRecord record = RecSet[i];
                fieldValuePairs.Add(new KeyValuePair<IField, object>(record[idFieldName],lpContext.SelectedLPs[j].Id));
                fieldValuePairs.Add(new KeyValuePair<IField, object>(record[nameFieldName],lpContext.SelectedLPs[j].Name));
                j++;
            }

            // All ID and name pairs are written through one call, so they form a single operation
            // on the document.
            RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().BatchSetFieldsValueInOneOperation(RecSet.Document, fieldValuePairs);

            InitAddedSetName(RecSet,lpContext.SelectedLPs.Count);
            Refresh();
            // The newest set becomes active only after Refresh has rebuilt Sets.
            ActiveSet = Sets.Last();
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!base.CanAddOneSet(context))
            {
                return false;
            }

            // A null context only asks whether adding is possible at all, so it passes once the
            // base check does.
            if (context != null)
            {
                if (!TelePortMode)
                {
                    if (RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                    {
                        return false;
                    }
                }

                AddLPContext lpContext = context as AddLPContext;
                if (lpContext.SelectedLPs == null || lpContext.SelectedLPs.Count == 0)
                    return false;

                // The selection must fit in the remaining capacity: with MaxNum 8 and 6 records, 2
                // packs pass but 3 fail.
                if (lpContext.SelectedLPs.Count + RecSet.TotalNum > RecSet.MaxNum)
                    return false;

                return true;
            }

            return true;
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }


        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        private List<string> GetCurrentLanguagesInRecSet()
        {
            List<string> res = new List<string>();
            // Collects the ID field value of every record, which is used to filter out packs
            // already added.
            foreach (IRecord record in RecSet)
            {
                IStrField st = (record[idFieldName]) as IStrField;
                res.Add(st.Value);
            }
            return res;

        }

        private List<AddLPContext.LanguagePackItems> GetSuitablesLangugagePacksFromServer()
        {
            // Each suitable family contributes its latest packs. IDs are converted with
            // ToUnifyConfigID, packs failing CheckLanguagePackValid are skipped, and a unified ID
            // that is seen again keeps its first entry.
            var families = PCR.SpecialFeatures.PCRSpecialFeatures.Instance.GetSuitableLanguagePackFamiliesForContext(BLDocument);

            Dictionary<string, AddLPContext.LanguagePackItems> suitableItems = new Dictionary<string, AddLPContext.LanguagePackItems>();
            foreach (var family in families)
            {
                var lps = ServerAccessor.GetInstance(true).GetPCRLanguagePackLatestByFamily(family);

                foreach (var lp in lps)
                {
                    string unifyId = CommonUtility.PCRLanguageUtility.ToUnifyConfigID(lp.LpID);
                    if (!PCR.SpecialFeatures.PCRSpecialFeatures.Instance.CheckLanguagePackValid(unifyId, BLDocument))
                        continue;

                    if (!suitableItems.ContainsKey(unifyId))
                    {
                        var item = new AddLPContext.LanguagePackItems()
                        {
                            Id = unifyId,
                            Name = lp.PackageName
                        };
                        suitableItems.Add(unifyId, item);
                    }  
                }
            }

            return suitableItems.Values.ToList();
        }
    }
}
