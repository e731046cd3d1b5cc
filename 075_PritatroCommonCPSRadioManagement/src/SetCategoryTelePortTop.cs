/*
 * Holds all TelePorts in one category, with each TelePort set living in its own document.
 * AddOneSet creates a new document with one top record, builds the set from it, names it and makes
 * it active. The ActiveSet setter disposes the previous set's document whenever the new active set
 * does not share it. Every other operation is disabled: its Can check returns false, or its action
 * throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using RMCBLL;
using System.Threading.Tasks;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// All TelePorts are repreented in a single setCategory
    /// </summary>
    class SetCategoryTelePortTop : SetCategoryOpBase
    {
        public override Set ActiveSet
        {
            get
            {
                return base.ActiveSet;
            }
            set
            {
                var old = base.ActiveSet;
                base.ActiveSet = value;
                // The old set is released only when it had a record and the new value is null, has
                // no record or belongs to a different document. For example, switching between two
                // sets of the same document keeps that document alive.
                if (old != null && old.BLRecord != null && (value == null || value.BLRecord == null || value.BLRecord.Document != old.BLRecord.Document))
                {
                    old.ClearFields();
                    if (old.BLRecord != null )
                    {
                        var tempdoc = old.BLRecord.Document;
                        // The record is detached before the delayed dispose, so the old set no
                        // longer refers to the document.
                        old.BLRecord = null;
                        // Disposal runs on a background task after a 10000 ms delay. Any exception
                        // it throws is only written to debug output.
                        Task.Run(() => 
                        {
                            try
                            {
                                System.Threading.Thread.Sleep(10000);
                                tempdoc.Dispose();
                            }
                            catch (Exception ex)
                            {
                               System.Diagnostics.Debug.WriteLine(ex);
                            }
                        });
                    }
                }
            }
        }
        public override bool CanAddOneSet(AddSetsContext context)
        {
            // Adding a TelePort is always allowed, with or without a context.
            return true;
        }
        public override void AddOneSet(AddSetsContext context = null)
        {
            // Creates a new document holding one top record of this category's Name for the
            // current type.
            var doc = RMCBLLFactory.Get_EditorOperations_SingleInstance().NewOneTopRecordInSetMode(Name, ConfigEditorUtility.CurPacType);
            // Marks the new document as modified.
            doc.SetModifyFlag();
            var set = ConfigModelBuilder.BuildTelePortSet(doc);
            var topRecord = ConfigEditorUtility.GetTelePortTopRecord(doc);
            // Initialises the name of one added set in the top record set, and the name is then
            // read from the first record's SetName field.
            InitAddedSetName(topRecord.RecSet,1);
            set.Name = topRecord.RecSet[0][ConfigEditorConst.SetName].StrValue();
            // Assigning here runs the setter above, which disposes the previous set's document
            // when it differs from the new one.
            this.ActiveSet = set;
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override AddSetsContext PreAddMultipleSets()
        {
            throw new NotImplementedException();
        }

        public override bool CanAddMultipleSets(AddMultipleSetsContext context)
        {
            return false;
        }

        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            throw new NotImplementedException();
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return false;
        }

        public override void RemoveSet(IList<Set> setList)
        {
            throw new NotImplementedException("No this operation for TelePort topSet");
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }

        public override AddSetCopiesContext PreAddOneSetCopiesContext(Set set)
        {
            throw new NotImplementedException();
        }

        public override bool PreAddOneSetCopies(Set set)
        {
            throw new NotImplementedException();
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            throw new NotImplementedException();
        }

        public override bool IsAutoSaveAfterAddedOneSetCopies()
        {
            return false;
        }

        public override bool CanCopySetFrom(IList<Set> selectSetList)
        {
            return false;
        }
    }
}
