// Stand-in for the Radio Management server (see RMServerService.cs): the cells that the radio,
// system, data profile and OTAR profile grids save into the radios it keeps and their working
// codeplugs, and the deletion of radios. A field it keeps no value for is refused by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.Server.RMServerContract;
using System.Data.Linq;

namespace RMServer
{
    public partial class RMServerService
    {
        private static FaultException<CommonExceptionData> NotKeptField(object field)
        {
            return Fault(CommonErrorCode.ExchangeData_Failure, "The Radio Management server stand-in keeps no " + field + " field.");
        }

        /// <summary>
        /// Sets the fields of the item of the radio's working codeplug that the grid row shows.
        /// </summary>
        private KeyValuePair<APXRadio, T> Edit<T, TField>(Guid radioUuid, Guid itemUuid, Func<APXCodeplug, IEnumerable<T>> items, Dictionary<TField, object> fieldValues, Action<T, TField, object> set)
            where T : IEntity
        {
            this.SignIn();
            KeyValuePair<APXRadio, T> row;
            lock (this.syncRoot)
            {
                row = ItemsOf(this.WorkingRadio(radioUuid), items).FirstOrDefault(r => r.Value.Uuid == itemUuid);
                if (row.Key == null)
                {
                    throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No " + typeof(T).Name + " " + itemUuid + " of radio " + radioUuid + " is kept.");
                }
                foreach (KeyValuePair<TField, object> field in fieldValues)
                {
                    set(row.Value, field.Key, field.Value);
                }
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, radioUuid);
            return row;
        }

        RadioSummary IRMServer.EditRadio(Guid radioUuid, IList<KeyValuePair<DeviceFieldType, object>> fieldValues, ValidateEntitySet set)
        {
            this.SignIn();
            RadioSummary summary;
            lock (this.syncRoot)
            {
                summary = this.SummaryOf(radioUuid);
                Radio radio = this.radioEntities[radioUuid];
                foreach (KeyValuePair<DeviceFieldType, object> field in fieldValues)
                {
                    switch (field.Key)
                    {
                        case DeviceFieldType.RadioAlias:
                            radio.WorkingCodeplug = radio.WorkingCodeplug ?? (radio is APXRadio ? new APXCodeplug() : new Codeplug());
                            radio.WorkingCodeplug.RadioAlias = summary.RadioAlias = (string)field.Value;
                            break;
                        case DeviceFieldType.Comments:
                        case DeviceFieldType.Comment:
                            radio.Comments = summary.Comments = (string)field.Value;
                            break;
                        default:
                            throw NotKeptField(field.Key);
                    }
                }
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, radioUuid);
            return summary;
        }

        /// <summary>
        /// The radio goes, with the licences registered to it.
        /// </summary>
        bool IRMServer.DeleteRadio(DeleteRadioBatchJobParameter para)
        {
            this.SignIn();
            bool removed;
            lock (this.syncRoot)
            {
                removed = this.radios.RemoveAll(r => r.Uuid == para.RadioUuid) > 0;
                this.radioEntities.Remove(para.RadioUuid);
                this.radioFeatures.RemoveAll(f => f.DeviceUuid == para.RadioUuid);
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Delete, para.RadioUuid);
            return removed;
        }

        APXRadioSystemSummary IRMServer.EditAPXRadioSystem(Guid radioUuid, Guid systemUuid, Dictionary<RadioSystemFieldType, object> fieldValues, ValidateEntitySet set)
        {
            KeyValuePair<APXRadio, APXRadioSystem> row = this.Edit(radioUuid, systemUuid, c => c.APXRadioSystems, fieldValues, (system, field, value) =>
            {
                if (field != RadioSystemFieldType.RadioId)
                {
                    throw NotKeptField(field);
                }
                system.RadioId = value == null ? null : Convert.ToInt32(value);
            });
            return row.Value.ToSummary(row.Key);
        }

        APXDataProfileSummary IRMServer.EditAPXRadioProfile(Guid radioUuid, Guid profileUuid, Dictionary<ProfileFieldType, object> fieldValues, ValidateEntitySet set)
        {
            KeyValuePair<APXRadio, APXDataProfile> row = this.Edit(radioUuid, profileUuid, c => c.APXDataProfiles, fieldValues, (profile, field, value) =>
            {
                switch (field)
                {
                    case ProfileFieldType.SubscriberIP: profile.SubscriberIP = (string)value; break;
                    case ProfileFieldType.PeerIP: profile.PeerIP = (string)value; break;
                    case ProfileFieldType.AirInterfaceIP: profile.AirInterfaceAddress = (string)value; break;
                    case ProfileFieldType.BluetoothDUNPeerIP: profile.AstroBluetoothDunPeerIp = (string)value; break;
                    case ProfileFieldType.BluetoothDUNSubscriberIP: profile.AstroBluetoothDunSubscriberIp = (string)value; break;
                    default: throw NotKeptField(field);
                }
            });
            lock (this.syncRoot)
            {
                return this.DataProfileSummary(row);
            }
        }

        APXOtarProfileDTO IRMServer.EditAPXOtarProfiles(Guid radioUuid, Guid otarUuid, Dictionary<OtarFieldType, object> fieldValues, ValidateEntitySet set)
        {
            return OtarProfileDTO(this.Edit(radioUuid, otarUuid, c => c.APXOtarProfiles, fieldValues, (profile, field, value) => profile.Profile = (string)value));
        }
    }
}
