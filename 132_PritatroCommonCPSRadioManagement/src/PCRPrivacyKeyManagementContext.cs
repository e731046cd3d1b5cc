/*
 * Backs a list of privacy keys for display and search. LoadData replaces the items with the
 * service's privacy-key records and gives the filter a default collection view over them. IsFilter
 * decides whether one key passes a set of search terms. Each term is matched case-insensitively as
 * a substring against the key's ID, alias, value, reference count and comments, and a leading '-'
 * inverts that term. ResultCountInfo reports the key count and selection count and is re-announced
 * after each Refresh.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    /// <summary>
    /// NonShared means each MEF import receives its own instance.
    /// </summary>
    [Export(typeof(IPCRPrivacyKeyManagementContext)), PartCreationPolicy(CreationPolicy.NonShared)]
    public class PCRPrivacyKeyManagementContext : PCRKeyManagementContext<PrivacyKey>, IPCRPrivacyKeyManagementContext
    {
        [ImportingConstructor]
        public PCRPrivacyKeyManagementContext(IPrivacyKeyService keyService,CommandProxy commandProxy)
            : base(keyService,commandProxy)
        {
            
        }

        public override string ResultCountInfo
        {
            get
            {
                // The resource labels are concatenated into the format string itself, so any
                // braces in them would be read as placeholders. With 12 keys and 3 selected the
                // text is "  12 <keys label> / 3 <selected label>".
                string strKeyCount = string.Format("  {0} " + ResourceRepository.Resources.General_PrivacyKeys + " / {1} " + ResourceRepository.Resources.General_Selected, this.KeyCount, this.SelectedItems.Count);
                return strKeyCount;
            }
        }

        public override void Refresh()
        {
            base.Refresh();
            // Announced after the base refresh so the count label reflects the refreshed data.
            RaisePropertyChanged(() => ResultCountInfo);
        }

        /// <summary>
        /// Load Data
        /// </summary>
        public override void LoadData()
        {
            // Cleared first so that reloading does not duplicate entries.
            ItemsSource.Clear();

            IList<KeyRecord> result = Service.ListKeyRecords(MatrixKeyType.Privacy);

            if (result != null)
            {
                foreach (KeyRecord key in result)
                {
                    ItemsSource.Add(key as PrivacyKey);
                }
            }

            // A fresh default view is handed to the filter on every load, because ItemsSource has
            // been refilled.
            ComFilter.DataCollectionView = CollectionViewSource.GetDefaultView(this.ItemsSource);
        }

        protected override bool IsFilter(PrivacyKey data, IList<string> searchStrings)
        {
            if (data == null)
            {
                throw new System.ArgumentNullException();
            }
        
            // Terms are combined with AND: the first term that fails rejects the key. Null terms
            // are skipped, and an empty term list lets every key through.
            foreach (string s in searchStrings)
            {
                if (s != null)
                {
                    bool filterSingleString = FilterSingleString(s, data);
                    if (!filterSingleString)
                        return false;
                }
            }
            return true;
        }

        private bool FilterSingleString(string input, PrivacyKey data)
        {
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }
            bool isInclude = true;
            // A lone "-" has length 1, so it is searched for literally rather than treated as an
            // exclusion. "-abc" excludes keys whose fields contain "abc".
            if (input.Length > 1 && input[0] == '-')
            {
                isInclude = false;
                input = input.Substring(1);
            }

            #region define how many fields need be filtered in single line

            string fieldString1 = data.KeyID.ToString();
            string fieldString2 = data.Alias;
            string fieldString3 = data.KeyValue;
            string fieldString4 = data.ReferenceCount.ToString();
            string fieldString5 = data.Comments;

            // A match in any one of the five fields counts as a match for the term.
            if (IsFind(input, fieldString1) || IsFind(input, fieldString2) || IsFind(input, fieldString3) || IsFind(input, fieldString4) || IsFind(input, fieldString5))
            {
                return isInclude;
            }
            return !isInclude;

            #endregion
        }

        private bool IsFind(string filterString, string fieldString)
        {
            // A null or empty field never matches; otherwise the comparison is ordinal and ignores
            // case.
            if (!string.IsNullOrEmpty(fieldString) && fieldString.IndexOf(filterString, System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }
            return false;
        }
    }
}
