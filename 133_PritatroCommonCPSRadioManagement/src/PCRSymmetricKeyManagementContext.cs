/*
 * Backs the symmetric key list. MEF creates a new instance for each import because of the
 * NonShared policy. LoadData refills ItemsSource from the key service and hands its default
 * collection view to the filter. Refresh also re-announces the count text. IsFilter decides which
 * rows pass the search: every term must match, and a leading '-' turns a term into an exclusion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Data;

using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    [Export(typeof (IPCRSymmetricKeyManagementContext))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class PCRSymmetricKeyManagementContext : PCRKeyManagementContext<SymmetricKey>, IPCRSymmetricKeyManagementContext
    {
        #region Constructor
        [ImportingConstructor]
        public PCRSymmetricKeyManagementContext(ISymmetricKeyService keyService,CommandProxy commandProxy)
            : base(keyService, commandProxy)
        {
        }
        #endregion

        #region Properties

        public override string ResultCountInfo
        {
            get
            {
                // Computed on each read. For example, 12 keys with 3 selected gives "  12 " + the
                // SymmetricKeys text + " / 3 " + the Selected text.
                string info = string.Format("  {0} " + Resources.General_SymmetricKeys + " / {1} " + Resources.General_Selected, KeyCount, SelectedItems.Count);
                return info;
            }

        }

        #endregion

        #region Methods

        public override void Refresh()
        {
            base.Refresh();
            // ResultCountInfo has no backing field, so it must be re-raised after the base refresh
            // for the view to show the new counts.
            this.RaisePropertyChanged(() => ResultCountInfo);
        }
        public override void LoadData()
        {
            ItemsSource.Clear();
            IList<KeyRecord> keys = Service.ListKeyRecords(MatrixKeyType.PCRSymmetricKey);
            if (keys != null)
            {
                foreach (KeyRecord key in keys)
                {
                    ItemsSource.Add(key as SymmetricKey);
                }
            }
            // The filter's view is set again after the list is refilled, so filtering applies to
            // the reloaded records.
            ComFilter.DataCollectionView = CollectionViewSource.GetDefaultView(ItemsSource);

        }

        /// <summary>
        /// Defines how the symmetric key list filters data.
        /// </summary>
        /// <param name="data">A symmetric key.</param>
        /// <param name="searchStrings">The search strings to match.</param>
        /// <returns>Whether or not the key matches all search strings.</returns>
        /// @addtogroup RM-SUC20-GUI-Filter
        protected override bool IsFilter(SymmetricKey data, IList<string> searchStrings)
        {
            if (data == null)
            {
                throw new ArgumentNullException();
            }

            // Null terms are skipped, and the row must pass every other term. For example, the
            // terms "7" and "-test" keep keys that contain "7" in some field and contain "test" in
            // none.
            foreach (var input in searchStrings)
            {
                if (input == null)
                {
                    continue;
                }
                if (!FilterSingleString(input, data))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An empty term matches everything. Otherwise the fields KeyID, Alias, KeyValue,
        /// ReferenceCount and Comments are searched in that order, and the first hit decides the
        /// result.
        /// </summary>
        private bool FilterSingleString(string input, SymmetricKey data)
        {
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }

            bool forward = true;
            // A lone "-" has length 1, so it is searched for as a literal character rather than
            // treated as negation.
            if (input.Length > 1 && input[0] == '-')
            {
                forward = false;
                input = input.Substring(1);
            }
            string fieldString = data.KeyID.ToString();
            if (IsFind(input, fieldString))
            {
                return forward;
            }
            fieldString = data.Alias;
            if (IsFind(input, fieldString))
            {
                return forward;
            }
            fieldString = data.KeyValue;
            if (IsFind(input, fieldString))
            {
                return forward;
            }
            fieldString = data.ReferenceCount.ToString();
            if (IsFind(input, fieldString))
            {
                return forward;
            }
            fieldString = data.Comments;
            if (IsFind(input, fieldString))
            {
                return forward;
            }
            // No field contained the term: a normal term fails, while a negated term passes.
            return !forward;
        }

        /// <summary>
        /// Case-insensitive ordinal substring search. A null or empty field never matches.
        /// </summary>
        private bool IsFind(string filterString, string fieldString)
        {
            if (!string.IsNullOrEmpty(fieldString) && fieldString.IndexOf(filterString, StringComparison.OrdinalIgnoreCase) >= 0)
                return true;
            return false;
        }

        #endregion

    }
}
