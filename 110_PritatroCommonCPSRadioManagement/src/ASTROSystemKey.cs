using System;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A system key the server keeps, as the system-key list shows it.
    /// </summary>
    public class ASTROSystemKey : UIModelBase
    {
        private readonly SystemKeyPermissionData key;

        public ASTROSystemKey(SystemKeyPermissionData key)
        {
            this.key = key;
        }

        public int SystemID
        {
            get { return this.key.SystemID; }
        }

        public KeyType KeyType
        {
            get { return (KeyType)this.key.Type; }
        }

        public KeySource Source
        {
            get { return (KeySource)this.key.Source; }
        }

        public string SerialNumber
        {
            get { return this.key.SerialNumber; }
        }

        /// <summary>
        /// The day the key expires; none when it never does.
        /// </summary>
        public DateTime? ExpirationDate
        {
            get { return this.key.NeverExpires ? null : this.key.ExpirationDate; }
        }
    }
}
