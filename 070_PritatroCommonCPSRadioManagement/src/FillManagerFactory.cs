using System.Windows.Input;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;

namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    internal static class FillManagerFactory
    {
        private static readonly string[] IPFieldNames = { "SubscriberIP", "PeerIP", "BluetoothDUNSubscriberIP", "BluetoothDUNPeerIP", "AirInterfaceIP" };

        /// <summary>
        /// Builds the fill manager of a data profile grid: each IP column is filled by copy, its
        /// cells set through the grid's edit commands.
        /// </summary>
        public static CellRangeFillManager CreateFillManager(RMDataGrid dgrDataProfiles)
        {
            var fillManager = new CellRangeFillManager(new GridSorting<AstroDataProfile>(dgrDataProfiles), typeof(SetCellValueTask), new PostFillActionResolver());
            try
            {
                ICommand editModeStartedCommand = DataGridEditModeStarted.GetCommand(dgrDataProfiles);
                ICommand editModeEndedCommand = DataGridEditModeEnding.GetCommand(dgrDataProfiles);
                ICellValueSetter ipAddressSetter = new IPAddressFieldSetter(editModeStartedCommand, editModeEndedCommand, new CellEditabilityResolver());
                ICellRangeFiller copyFiller = new CellRangeCopyFiller(Resources.RMC_FillOperation_CopyCells);
                foreach (string name in IPFieldNames)
                {
                    string fieldName = dgrDataProfiles.FieldLayouts[0].Fields[name].Name;
                    fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(fieldName, ipAddressSetter));
                    fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Mouse, copyFiller));
                    fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Keyboard, copyFiller));
                }
                fillManager.ProcessFieldLayout(dgrDataProfiles.DefaultFieldLayout);
                return fillManager;
            }
            catch
            {
                fillManager.Dispose();
                throw;
            }
        }
    }
}
