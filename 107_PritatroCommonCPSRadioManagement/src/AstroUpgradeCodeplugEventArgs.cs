/*
 * Passes template-mode upgrade sync data and a selected system key to a codeplug upgrade handler.
 * The public Syncdata and SelectedSystemID properties are thin wrappers over private
 * auto-properties. Only the private properties carry DataMember, so they are what the data
 * contract serializes.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroUpgradeCodeplugEventArgs : EventArgs
    {
        public AstroUpgradeCodeplugEventArgs(SyncDataForASTROUpgradeForTemplateMode data, ISystemKeyData systemID)
        {
            this.syncdata = data;
            this.selectedSystemID = systemID;
        }

        public SyncDataForASTROUpgradeForTemplateMode Syncdata
        {
            get
            {
                return this.syncdata;
            }
            set
            {
                this.syncdata = value;
            }
        }

        public ISystemKeyData SelectedSystemID
        {
            get
            {
                return this.selectedSystemID;
            }
            set
            {
                this.selectedSystemID = value;
            }
        }

        /// <summary>
        /// DataContractSerializer accepts private properties marked DataMember, so these values are
        /// serialized even though the public wrappers are unmarked.
        /// </summary>
        [DataMember]
        private SyncDataForASTROUpgradeForTemplateMode syncdata { get; set; }

        [DataMember]
        private ISystemKeyData selectedSystemID { get; set; }
    }
}
