using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.ASTRODataProfile;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;
using Xunit;
using Field = Infragistics.Windows.DataPresenter.Field;
using FieldCollection = Infragistics.Windows.DataPresenter.FieldCollection;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Tests
{
    /// <summary>
    /// The data profile list (070) as its view joins its grid: RadioDataProfilesView sets the
    /// grid's DataGridEditModeStarted.Command to the view model's EnterEditModeCommand and its
    /// DataGridEditModeEnding.Command to SaveItemCommand, signed in to the server stand-in started
    /// in-process. The grid (RMDataGrid, a WPF DataGrid) does not load under Mono; its records and
    /// cells do (the Infragistics stand-in's), so the steps the grid takes are followed on them.
    /// The fill's undo and commit queues are static, shared with CellRangeFillTests.
    /// </summary>
    [Collection("Cell range fill")]
    public class RadioManagementGridEditTests
    {
        private static RadioDataProfilesViewModel OpenDataProfiles(params string[] serialNumbers)
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            Group group = ServiceContainer.Instance.GroupService.AddGroup(null);
            for (int i = 0; i < serialNumbers.Length; i++)
            {
                APXCodeplug codeplug = new APXCodeplug();
                codeplug.APXDataProfiles.Add(new APXDataProfile { Uuid = Guid.NewGuid(), Name = "Data", SystemType = 1, InheritFlag = false, SubscriberIP = "10.0.0." + (i + 1) });
                ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = serialNumbers[i], ModelNumber = "H98UCF9PW6AN", GroupUuid = group.ID, WorkingCodeplug = codeplug });
            }
            RadioDataProfilesViewModel list = container.GetExportedValue<RadioDataProfilesViewModel>();
            list.OnNavigatedTo(new NavigationContext(new Uri("List?GroupID=" + group.ID, UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => list.Items != null && list.Items.Cast<object>().Count() == serialNumbers.Length));
            return list;
        }

        private static string StoredSubscriberIP(string serialNumber)
        {
            Guid radio = ServerAccessor.GetInstance().GetRadioByDeviceID(serialNumber).Uuid;
            return ((APXCodeplug)ServiceContainer.Instance.RadioService.GetRadioRawData(radio, true).WorkingCodeplug).APXDataProfiles.Single().SubscriberIP;
        }

        private static DataRecordCollection Records(RadioDataProfilesViewModel list)
        {
            return new DataRecordCollection(null, list.Items, new FieldCollection { new Field { Name = "SubscriberIP" } });
        }

        // The records of the view's grid, which declares no field. The presenter (a WPF DataGrid)
        // is not made under Mono (its constructor sets the DataGrid's AutoGenerateColumns, which
        // Mono's stand-in lacks); when its items change (OnItemsChanged, a DataGrid override) it
        // adds a layout and generates its fields for its first item's type, then makes its records
        // over the items with them. That is followed here on the layout (FieldLayout loads).
        private static DataRecordCollection GeneratedRecords(RadioDataProfilesViewModel list)
        {
            FieldLayout layout = new FieldLayout();
            typeof(FieldCollection).GetMethod("Generate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout.Fields, new object[] { list.Items.Cast<object>().First().GetType() });
            return new DataRecordCollection(null, list.Items, layout.Fields);
        }

        // An IP typed into a row's cell and the edit committed. The stand-in's grid ends the edit in
        // its CellEditEnding (a WPF DataGrid's, which does not run under Mono): it hands the value
        // its cell's editor holds to the cell (Cell.EndEdit, which loads under Mono and is driven
        // here), which marks itself changed when the value differs, then raises EditModeEnding with
        // that editor; 084's DataGridEditModeEnding runs the joined command with what
        // Controls.Utility.GetParametersForDataGridEditModeEndingEvent makes of it: { the cell's
        // record's data item, the field's name, the editor's value }, none when the cell is not
        // marked changed. The editor (a WPF control) cannot be made under Mono, so that parameter
        // is built here as the helper builds it.
        [Fact]
        public void AnIPTypedIntoTheDataProfileGridIsSavedOnTheServer()
        {
            string serial = "SN-G" + Guid.NewGuid().ToString("N").Substring(0, 6);
            RadioDataProfilesViewModel list = OpenDataProfiles(serial);
            Cell cell = GeneratedRecords(list)[0].Cells["SubscriberIP"];

            object typed = typeof(Cell).GetMethod("EndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { "10.0.0.9", true });
            list.SaveItemCommand.Execute(cell.IsDataChanged ? new object[] { cell.Record.DataItem, cell.Field.Name, typed } : null);

            Assert.Equal("10.0.0.9", StoredSubscriberIP(serial));
        }

        // A fill of the IP column, as FillManagerFactory binds it: the copy filler sets each cell
        // through the IP setter made on the grid's two commands, and the fill manager commits the
        // cells once the fill is accepted (its menu and the accepting dialog are WPF).
        [Fact]
        public void AFillOfTheDataProfileGridSavesEachCell()
        {
            string[] serials = Enumerable.Range(0, 3).Select(i => "SN-G" + Guid.NewGuid().ToString("N").Substring(0, 6)).ToArray();
            RadioDataProfilesViewModel list = OpenDataProfiles(serials);
            DataRecordCollection records = Records(list);
            ICellEditabilityResolver editable = (ICellEditabilityResolver)Activator.CreateInstance(typeof(RadioDataProfilesViewModel).Assembly.GetType("Pritatro.CommonCPS.RadioManagement.ASTRODataProfile.CellEditabilityResolver"), true);
            ICellValueSetter setter = new IPAddressFieldSetter(list.EnterEditModeCommand, list.SaveItemCommand, editable);
            UndoManager.Reset();
            CommitManager.Reset();

            new CellRangeCopyFiller("Copy Cells").Execute(new CellRangeFillParameter(records, "SubscriberIP", new CellRange(0, 2, 0, 0), FillDirection.Down, setter, null, typeof(SetCellValueTask), new List<int>()));
            CommitManager.CommitAll();

            string copied = (string)records[0].Cells["SubscriberIP"].Value;
            Assert.Equal(new[] { copied, copied, copied }, serials.Select(StoredSubscriberIP).ToArray());
        }
    }
}
