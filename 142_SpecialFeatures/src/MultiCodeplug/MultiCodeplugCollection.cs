/*
 * Keeps a list of codeplug slots and applies add, update, delete and switch actions to them. Each
 * action except update has a Can check meant to be called first. None of these methods add or
 * remove list items: deleting blanks a slot, and adding refills the first blank slot. Added and
 * updated slots take slot 0's version, and switching leaves one slot marked active.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace SpecialFeatures.MultiCodeplug
{
    public class MultiCodeplugCollection
    {
        public ObservableCollection<MultiCodeplug> Codeplugs { get; set; } = new ObservableCollection<MultiCodeplug>();

        public MultiCodeplug SelectedCodeplug { get; set; }

        /// <summary>
        /// Slot 0 supplies the version that every added or updated codeplug is given. The indexer
        /// throws if Codeplugs is empty.
        /// </summary>
        public int MainVersion => Codeplugs[0].Version;

        internal bool CanAddNewCodeplug()
        {
            return Codeplugs.Any(x => x.IsEmpty);
        }

        /// <summary>
        /// Call this only after CanAddNewCodeplug returns true, because First throws
        /// InvalidOperationException when no slot has IsEmpty set. The new codeplug takes the first
        /// blank slot in list order and is made active. The method returns true whenever it doesn't
        /// throw.
        /// </summary>
        internal bool AddNewCodeplug()
        {
            var emptyCodeplug = Codeplugs.First(x => x.IsEmpty);

            emptyCodeplug.Alias = string.Empty;
            emptyCodeplug.Codeplug = "My Codeplug";
            emptyCodeplug.Version = MainVersion;
            emptyCodeplug.IsEmpty = false;
            emptyCodeplug.FwCompatible = true;

            SwitchCodeplug(emptyCodeplug);

            return true;
        }

        /// <summary>
        /// Only an explicit false FwCompatible on a non-empty slot asks for an update. A null slot,
        /// an empty slot or a null FwCompatible all report that no update is needed.
        /// </summary>
        internal bool IsUpdateNeeded(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }

            if (selectedCodeplug.IsEmpty)
            {
                return false;
            }

            if (!selectedCodeplug.FwCompatible.HasValue)
            {
                return false;
            }

            return !selectedCodeplug.FwCompatible.Value;
        }

        /// <summary>
        /// Sets the slot to slot 0's version and marks it compatible, so IsUpdateNeeded returns
        /// false for it afterwards.
        /// </summary>
        internal bool UpdateCodeplug(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }

            selectedCodeplug.Version = MainVersion;
            selectedCodeplug.FwCompatible = true;

            return true;
        }

        internal bool CanDeleteCodeplug(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }

            // Index 0 can never be deleted here, and MainVersion reads its Version.
            if (selectedCodeplug.Index == 0)
            {
                return false;
            }

            if (selectedCodeplug.IsEmpty)
            {
                return false;
            }

            if (selectedCodeplug.IsActive == true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This checks only for null and empty slots. The rules protecting slot 0 and the active
        /// slot live in CanDeleteCodeplug, so run that first to keep them.
        /// </summary>
        internal bool DeleteCodeplug(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }
            if (selectedCodeplug.IsEmpty)
            {
                return false;
            }

            // Puts the slot into the blank state that CanAddNewCodeplug and AddNewCodeplug look
            // for.
            selectedCodeplug.Codeplug = "Empty";
            selectedCodeplug.Alias = string.Empty;
            selectedCodeplug.IsEmpty = true;
            selectedCodeplug.Version = 0;
            selectedCodeplug.FwCompatible = false;

            return true;
        }

        /// <summary>
        /// FwCompatible must be exactly true. A null value blocks switching here, although
        /// IsUpdateNeeded treats null as needing no update.
        /// </summary>
        internal bool CanSwitchCodeplug(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }

            if (selectedCodeplug.IsEmpty)
            {
                return false;
            }

            if (!selectedCodeplug.FwCompatible.HasValue)
            {
                return false;
            }

            if (!selectedCodeplug.FwCompatible.Value)
            {
                return false;
            }

            if (selectedCodeplug.IsActive)
            {
                return false;
            }

            return true;
        }

        internal bool SwitchCodeplug(MultiCodeplug selectedCodeplug)
        {
            if (selectedCodeplug == null)
            {
                return false;
            }
            if (selectedCodeplug.IsEmpty)
            {
                return false;
            }

            // Every slot is cleared first, so one active slot remains when the selected slot
            // belongs to Codeplugs. No compatibility check is made here.
            foreach (var codeplug in Codeplugs)
            {
                codeplug.IsActive = false;
            }

            selectedCodeplug.IsActive = true;

            return true;
        }
    }
}
