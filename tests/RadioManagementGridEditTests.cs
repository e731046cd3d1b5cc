using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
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
