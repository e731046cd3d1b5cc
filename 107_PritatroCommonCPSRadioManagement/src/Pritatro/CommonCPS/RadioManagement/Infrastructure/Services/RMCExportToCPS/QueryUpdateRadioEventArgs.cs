/*
 * Carries a collection of ASTRORadio devices and a collection of boolean flags as event data. Both
 * are set by the constructor and can be replaced later through the properties. Under DataContract,
 * only the two fields marked DataMember are serialized; the properties are not.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS
{
    [Serializable]
    [DataContract]
    public class QueryUpdateRadioEventArgs : EventArgs
    {
        [DataMember]
        ObservableCollection<ASTRORadio> devices;

        [DataMember]
        ObservableCollection<bool> isOwnerSystemIDSupported;

        /// <summary>
        /// Stores the given references as they are, with no null check.
        /// </summary>
        public QueryUpdateRadioEventArgs(ObservableCollection<ASTRORadio> devices, ObservableCollection<bool> isOwnerSystemIDSupported)
        {
            this.devices = devices;
            this.isOwnerSystemIDSupported = isOwnerSystemIDSupported;
        }

        public ObservableCollection<ASTRORadio> Devices
        {
            get { return devices; }
            set { devices = value; }
        }

        public ObservableCollection<bool> IsOwnerSystemIDSupported
        {
            get { return this.isOwnerSystemIDSupported; }
            set { this.isOwnerSystemIDSupported = value; }
        }
    }
}
