/*
 * Handles the user picking a set for a reference field whose referred set may have to be loaded as
 * a dependent set. SelectedBrowseSet switches the field to the new set inside DoModifyBlValue,
 * loads the dependent set when the editor operations call for it, and checks the system key. Any
 * exception restores the previous value and type, then rethrows. On success it inserts or
 * refreshes the record entry in the inherited Items list and selects it.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement 
{
    class DependPoolRefField :
        GlobalPoolRefField
    {
        /// <summary>
        /// Initializes a new instance of DependPoolRefField class.
        /// </summary>
        public DependPoolRefField(IRefField field)
            : base(field)
        {
        }

        /// <summary>
        /// Execute selecting a set from all available sets with the parameters for selection.
        /// </summary>
        /// <param name="set">selcted set</param>
        public override void SelectedBrowseSet(Set set)
        {
            // Picking the set that is already referenced returns at once, without calling
            // DoModifyBlValue.
            if (RefField.Value == set.ID.ToString())
            {
                return;
            }
            else
            {
                DoModifyBlValue(
                    delegate()
                    {
                        // cache the current refer set
                        string curSetUUID = RefField.Value;
                        // Both the value and the set type are cached because ForceSetValue changes
                        // both, and the catch block needs them to roll back.
                        string curSetType = RefField.CurReferSetType;

                        RefField.ForceSetValue(set.SetType, set.ID.ToString());
                        
                        try
                        {
                            if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().IsReferFieldNeedLoadSet(ConfigEditorUtility.CurPacType,
                                RefField))
                            {
                                ConfigEditorUtility.LoadDependentSet(RefField.Document, set);

                                DBNode dbNode = ConfigEditorUtility.LoadSetDbNode(set);

                                // The check runs after ForceSetValue, so it sees the newly
                                // selected record. For non-Premium PACs and for set types other
                                // than the two trunking systems it returns true.
                                if (!CheckWhetherSystemKeyLoaded(RefField.SelRecord, set))
                                {
                                    throw new CommonException(CommonErrorCode.ASTRO25NetworkSystemKeyIDExceedMaxCountInNetwork);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A failed load or a failed key check puts the field back on its
                            // previous set before the exception propagates.
                            RefField.ForceSetValue(curSetType, curSetUUID);
                            throw;
                        }

                        System.Diagnostics.Debug.Assert(RefField.SelRecord != null);

                        // Debug.Assert is compiled only into debug builds, so this check still
                        // guards release builds when no record was resolved.
                        if (RefField.SelRecord != null)
                        {
                            // Items holds the prepend entries, then an optional record entry, then
                            // the browse entry last. With 2 prepend keys and 3 items there is no
                            // record entry, so one is inserted at index 2, before browse.
                            if (this.Items.Count == RefField.PrependKeys.Count + 1)//no prepend value, and no selected record
                            {
                                ListFieldItem selectedItem = BuildRecordChoice(RefField.SelRecord);
                                Items.Insert(RefField.PrependKeys.Count, selectedItem);
                            }
                            else
                            {
                                RefreshRecordChoice(Items[Items.Count - 2], RefField.SelRecord);
                            }

                            selectItem = Items[Items.Count - 2];
                        }

                        RaisePropertyChanged();
                    }
                    );
            }
        }

        /// <summary>
        /// Check the system key Whether loaded
        /// </summary>
        private bool CheckWhetherSystemKeyLoaded(IRecord rec, Set set)
        {
            if(Global.RuntimeInfo.PACIdentifier != Global.PACIdentifier.Premium)
            {
                return true;
            }

            bool isSystemKeyLoaded = true;
            if (set.SetType == "ASTRO25TrunkingSystem" ||
                set.SetType == "CommonTypeIITrunkingSystem")
            {
                ASTRO.ConfigurationEditor.SpecialOperations.IASTROSpecialOperations astroOp = ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance();
                if (!astroOp.CheckWhetherSystemKeyLoaded4SelectedRecord(rec))
                {
                    isSystemKeyLoaded = false;
                }
            }

            return isSystemKeyLoaded;
        }
    }
}
