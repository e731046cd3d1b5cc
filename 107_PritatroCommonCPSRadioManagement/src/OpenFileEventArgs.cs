/*
 * Carries a file path and password settings to a file-opening handler, which can return results
 * through ImportingRadio, ImportingTemplate or PBAObject. The three inputs have private setters
 * and are fixed at construction, and the outputs stay null until the handler sets them.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class OpenFileEventArgs : EventArgs
    {
        public OpenFileEventArgs(string filePath, bool IgnorePassword, string password)
        {
            FilePath = filePath;
            Password = password;
            this.IgnorePassword = IgnorePassword;
        }

        [DataMember]
        public string FilePath { get; private set; }

        [DataMember]
        public Radio ImportingRadio { get; set; }

        [DataMember]
        public bool IgnorePassword { get; private set; }

        [DataMember]
        public string Password { get; private set; }

        //in case of pba import and export, pba would be sent as event data
        [DataMember]
        public Object PBAObject {get;set;}

        [DataMember]
        public Template ImportingTemplate { get; set; }
   }
}
