/*
 * Holds three reply types that handlers fill with package data. Each list property is backed by a
 * field that starts null and is given an empty list on its first read. Readers therefore never get
 * null from the property and can add to the list directly. Assigning null only means the next read
 * creates a new empty list.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AnalysisPackageEventArgs : EventArgs
    {
        [DataMember]
        private IList<Package> astroFWPackageInfos = null;
        [DataMember]
        public String filePath { get; set; }
        [DataMember]
        public Package PackageInfo { get; set; }
        [DataMember]
        public IList<Package> AstroFWPackageInfos
        {
            get
            {
                if (astroFWPackageInfos == null)
                {
                    astroFWPackageInfos = new List<Package>();
                }
                return astroFWPackageInfos;
            }
            set
            {
                astroFWPackageInfos = value;
            }
        }
    }

    [Serializable]
    [DataContract]
    public class ListLpPackageEventArgs : EventArgs
    {
        [DataMember]
        private List<Package> languagePacks = null;

        [DataMember]
        public List<Package> LanguagePacks
        {
            get
            {
                if (languagePacks == null)
                {
                    languagePacks = new List<Package>();
                }
                return languagePacks;
            }
            set
            {
                languagePacks = value;
            }
        }
    }

    [Serializable]
    [DataContract]
    public class ListTTSLpPackageEventArgs : EventArgs
    {
        [DataMember]
        private List<Package> ttslanguagePacks = null;
        

        /// <summary>
        /// Here only the field is marked DataMember, so the contract carries the list under the
        /// field's name, while other code reaches it through this property.
        /// </summary>
        public List<Package> TTSLanguagePacks
        {
            get
            {
                if (ttslanguagePacks == null)
                {
                    ttslanguagePacks = new List<Package>();
                }
                return ttslanguagePacks;
            }
            set
            {
                ttslanguagePacks = value;
            }
        }
    }
}
