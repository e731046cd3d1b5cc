/*
 * Holds the choices for an import-from-console operation. These are the system type/name lists,
 * the selected indexes, the chosen system name and file path, the system and WACN identifiers with
 * their custom variants, and a flag for deleting extra IDs. Only the two list properties raise
 * change notifications when replaced; every other property simply stores its value, so bound views
 * are not told when those change. No validation or cross-checking between the fields happens here.
 */
using System.Collections;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SettingsForImportFromConsoleContext : ContextBase
    {
        private IList<string> sysTypeAndSysName;
        private IList<string> allSysTypeAndSysName;
        private int systemTypeIndex, systemNameIndex;
        private bool deleteExtraIds;
        private string systemId, wacnId, customSystemId, customWacnId;

        public SettingsForImportFromConsoleContext()
        {
            // The system type selection starts at the first entry; systemNameIndex keeps the
            // default 0 as well.
            systemTypeIndex = 0;
        }

        public BL.Core.Interface.IBLDocument Document { get; set; }

        /// <summary>
        /// IsTypeII/IsAstro25 and the II/ASTRO25 properties are separate, independent
        /// auto-properties; setting one pair does not change the other.
        /// </summary>
        public bool IsTypeII { get; set; }

        public bool IsAstro25 { get; set; }

        public IList<string> SysTypeAndSysName
        {
            get
            {
                return sysTypeAndSysName;
            }
            set
            {
                // Assigning the same instance raises nothing, and changes made inside an existing
                // list are not reported by this setter.
                if (value != sysTypeAndSysName)
                {
                    sysTypeAndSysName = value;
                    RaisePropertyChanged(() => SysTypeAndSysName);
                }
            }
        }

        public IList<string> AllSysTypeAndSysName
        {
            get
            {
                return allSysTypeAndSysName;
            }
            set
            {
                if (value != allSysTypeAndSysName)
                {
                    allSysTypeAndSysName = value;
                    RaisePropertyChanged(() => AllSysTypeAndSysName);
                }
            }
        }

        public string SelectedSystemName { get; set; }
        public string FilePath { get; set; }
        public string NameSelection { get; set; }
        public bool ASTRO25 { get; set; }
        public bool II { get; set; }

        public bool DeleteExtraIds
        {
            get
            {
                return deleteExtraIds;
            }
            set
            {
                deleteExtraIds = value;
            }
        }

        /// <summary>
        /// Identifiers are kept as raw strings with no parsing or format check, so empty or
        /// non-numeric input is stored unchanged.
        /// </summary>
        public string SystemId
        {
            get
            {
                return systemId;
            }
            set
            {
                systemId = value;
            }
        }

        public string WacnId
        {
            get
            {
                return wacnId;
            }
            set
            {
                wacnId = value;
            }
        }

        public string CustomSystemId
        {
            get
            {
                return customSystemId;
            }
            set
            {
                customSystemId = value;
            }
        }

        public string CustomWacnId
        {
            get
            {
                return customWacnId;
            }
            set
            {
                customWacnId = value;
            }
        }

        public int SystemTypeIndex
        {
            get
            {
                return systemTypeIndex;
            }
            set
            {
                systemTypeIndex = value;
            }
        }

        public int SystemNameIndex
        {
            get
            {
                return systemNameIndex;
            }
            set
            {
                systemNameIndex = value;
            }
        }
    }
}
