/*
 * Carries file bytes, with an optional radio, template and file path, to a device handler. Only
 * fileContent is required, and the other three default to null, so handlers must expect any of
 * them to be missing. The constructor sets all four, and they are exposed only through getters.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class DeviceEventArgs : EventArgs
    {
        [DataMember]
        private Radio deviceObj;

        [DataMember]
        private Template templateObj;

        [DataMember]
        private byte[] fileContent;

        [DataMember]
        private string filePathName;

        /// <summary>
        /// Callers can use named arguments, for example passing only fileContent and template,
        /// which leaves device and filePathName null.
        /// </summary>
        public DeviceEventArgs(byte[] fileContent, Radio device = null, Template template = null, String filePathName = null)
        {
            this.fileContent = fileContent;
            this.deviceObj = device;
            this.templateObj = template;
            this.filePathName = filePathName;
        }

        public Radio DeviceObj
        {
            get
            {
                return this.deviceObj;
            }
        }

        public Template TempalteObj
        {
            get
            {
                return this.templateObj;
            }
        }

        public byte[] FileContent
        {
            get
            {
                return this.fileContent;
            }
        }

        public string FilePathName
        {
            get
            {
                return this.filePathName;
            }
        }
    }
}
