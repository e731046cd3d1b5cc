/*
 * Presents a fixed single-set category. It keeps its own set collection and capacity and reports
 * itself as a non-empty root. It refuses every add, remove, copy and assign request, and Refresh
 * and the mutating methods do nothing. Validity adds an option mismatch check on the first set to
 * the base rule.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using ASTRO.ConfigurationEditor.SpecialOperations;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// This class handles user option for virtual & constant sets
    /// @UIDisplay:General_Device Options Group
    /// @UIDisplay:General_Device Options Non-Group
    /// @UIDisplay:Device Options Detail
    /// @UIDisplay:MPT Device Options
    /// @UIDisplay:Big Sites
    /// @UIDisplay:Commercial Sites
    /// @UIDisplay:Device Options Main Form
    /// @UIDisplay:WLAN Options
    /// </summary>
    public class SetCategoryFake : SetCategorNormal
    {
        #region Constructor

        /// <summary>
        /// Passes null to the base constructor and turns teleport mode off.
        /// </summary>
        public SetCategoryFake()
            : base(null)
        {
            TelePortMode = false;
        }

        #endregion

        #region Private Fields

        private int maxCapacity;
        /// <summary>
        /// This is the backing list that Sets returns and replaces, and it starts empty.
        /// </summary>
        private ObservableCollection<Set> sets = new ObservableCollectionFast<Set>();

        #endregion

        #region Properties

        public override bool IsValid
        {
            get
            {
                // Sets[0] is read whenever the base check passes, so at least one set must be
                // present by then or the indexing throws.
                return base.IsValid && (RadioInfoHandler.IsOptionMismatch(Sets[0]) == false);
            }
        }

        public override bool IsEmpty
        {
            get
            {
                return false;
            }
        }

        public override bool IsRoot
        {
            get
            {
                return true;
            }
        }

        public override ObservableCollection<Set> Sets
        {
            get { return sets; }
            set
            {
                sets = value;
            }
        }

        /// <summary>
        /// The capacity is stored exactly as given, with no range check.
        /// </summary>
        public override int MaxCapacity
        {
            get
            {
                return this.maxCapacity;
            }
            set
            {
                this.maxCapacity = value;
            }
        }

        public override Set ActiveSet
        {
            get
            {
                // Returns the first set, or null while the collection is empty.
                if (sets.Count > 0)
                {
                    return Sets[0];
                }
                else
                {
                    return null;
                }
            }
            // Assignments are ignored, so the active set always follows the first entry.
            set
            {
            }
        }

        /// <summary>
        /// Does nothing here, and subclasses may override it to rebuild content.
        /// </summary>
        public override void Refresh(bool refreshSets = false)
        {
            
        }

        /// <summary>
        /// This and every capability query below answer false, and the matching actions have empty
        /// bodies.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context = null)
        {
            return false;
        }

        public override void AddOneSet( AddSetsContext context = null)
        {
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return false;
        }

        public override void RemoveSet(IList<Set> setList)
        {
        }

        public override bool CanPreCopyAndAssginSet(Set set)
        {
            return false;
        }

        public override bool CanCopyAndAssginSet(CopyAndAssignSetContext context)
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
        #endregion
    }
}
