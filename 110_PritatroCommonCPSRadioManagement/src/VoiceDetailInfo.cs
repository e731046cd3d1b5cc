/*
 * Two plain property bags describe package rows: VoiceDetailInfo holds a string ID, a name and a
 * size, and LanguageDetailInfo adds a version and a package ID and uses a numeric ID. Sizes are
 * kept as strings, so any formatting happens wherever they are filled in.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class VoiceDetailInfo
    {
        #region Properties

        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// Package Name
        /// </summary>
        public string PackageName 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Package Size
        /// </summary>
        public string PackageSize 
        { 
            get; 
            set; 
        }
        #endregion
    }

    public class LanguageDetailInfo
    {
        #region Properties

        /// <summary>
        /// This numeric ID is separate from PackageID, which holds its own string identifier.
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Package Name
        /// </summary>
        public string PackageName
        {
            get;
            set;
        }

        /// <summary>
        /// Package Version
        /// </summary>
        public string PackageVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Package ID
        /// </summary>
        public string PackageID
        {
            get;
            set;
        }

        /// <summary>
        /// Package Size
        /// </summary>
        public string PackageSize
        {
            get;
            set;
        }

        #endregion
    }
}
