/*
 * Adds a teleport site-select set by creating a new top-level record document in set mode, marking
 * it modified, building its UI set, naming it and making it the active set. The context argument
 * is not read, so each call creates exactly one set.
 */
using BL.Core.Interface;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategorySiteSelectTeleport : SetCategoryTelePortTop
    {
        #region SetCategory & Override Methods

        public override void AddOneSet(AddSetsContext context = null)
        {
            IBLDocument activeDocument = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().NewOneTopRecordInSetMode(Name, ConfigEditorUtility.CurPacType);
            activeDocument.SetModifyFlag();
            Set activeSet = ConfigModelBuilder.BuildTelePortSet(activeDocument);
            IRecord topRecord = ConfigEditorUtility.GetTelePortTopRecord(activeDocument);
            InitAddedSetName(topRecord.RecSet, 1);
            // The name is read back from the first record only after InitAddedSetName has assigned
            // it.
            activeSet.Name = topRecord.RecSet[0][ConfigEditorConst.SetName].StrValue();
            ActiveSet = activeSet;
        }

        #endregion // SetCategory & Override Methods
    }
}
