/*
 * Event data that carries a file's bytes and the path to save them under, both set only by the
 * constructor and exposed read-only.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ExportDVRSEventArgs : EventArgs
    {
        /// <summary>
        /// file content
        /// </summary>
        [DataMember]
        byte[] fileContent;

        /// <summary>
        /// file name of save 
        /// </summary>
        [DataMember]
        string filePathName;

        /// <summary>
        /// Stores both arguments without checks, so null values reach the getters as given.
        /// </summary>
        public ExportDVRSEventArgs(byte[] fileContent, string filePathName)
        {
            this.fileContent = fileContent;
            this.filePathName = filePathName;
        }


        /// <summary>
        /// Returns the stored array itself, so callers share and can alter its contents.
        /// </summary>
        public byte[] FileContent{get{return fileContent;}}

        public string FilePathName
        {
            get { return filePathName; }
        }
    }
}
