/*
 * Asks a handler to map a template language index to a language package ID. The index is set at
 * construction but can still be replaced through LanguageIndex. The answer comes back in
 * LanguagePackageID, which is null until a handler sets it.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroDecodeLanguageIndexToLPIDEventArgs : EventArgs
    {
        [DataMember]
        private int languageIndex;

        public AstroDecodeLanguageIndexToLPIDEventArgs(int templateLanguageIndex)
        {
            this.languageIndex = templateLanguageIndex;
        }

        [DataMember]
        public string LanguagePackageID { get; set; }

        public int LanguageIndex
        {
            get
            {
                return languageIndex;
            }
            set
            {
                languageIndex = value;
            }
        }

    }
}
