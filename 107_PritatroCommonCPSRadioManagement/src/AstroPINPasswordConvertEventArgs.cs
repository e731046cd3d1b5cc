/*
 * Asks a handler to convert a PIN or password. Source and the IsEncrypt flag are set at
 * construction, and the handler writes the converted text into Target. Target is the only settable
 * member and stays null until a handler fills it.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroPINPasswordConvertEventArgs: EventArgs
    {
        [DataMember]
        private string source;

        [DataMember]
        private string target;

        [DataMember]
        private bool encrypt;

        /// <summary>
        /// Neither argument is checked here, so a null source is stored as it is.
        /// </summary>
        public AstroPINPasswordConvertEventArgs(string source,bool encrypt)
        {
            this.encrypt = encrypt;
            this.source = source;
        }

        public bool IsEncrypt
        {
            get
            {
                return encrypt;
            }
        }

        public string Source
        {
            get
            {
                return source;
            }
        }

        public string Target
        {
            get
            {
                return target;
            }
            set
            {
                target = value;
            }
        }

    }
}
