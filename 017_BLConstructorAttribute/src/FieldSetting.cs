/*
 * Holds the per-pac field settings read from FieldSetting.xml: the mandatory fields and the
 * record-set to type-field map. GetFieldSettings loads each pac's file once under a static lock
 * and keeps the result for later calls, and BLAttrService reads the settings through it.
 */
using System;
using System.Collections.Generic;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Xml.Serialization;

namespace BL.Constructor.Attribute
{
    [XmlInclude(typeof(FieldDesc))]
    [XmlInclude(typeof(SetTypeFieldMap))]
    [System.Serializable]
    public class FieldSetting
    {
        private List<FieldDesc> _mandatoryFields;
        private List<SetTypeFieldMap> setTypeFields;

        private static object lockObj = new object();
        /// <summary>
        /// Entries are only added, never replaced, so the first load for a pac is kept for the life
        /// of the process.
        /// </summary>
        private static Dictionary<PACType, FieldSetting> FieldSettingsCache = new Dictionary<PACType, FieldSetting>();

        private FieldSetting()
        {
        }

        /// <summary>
        /// Mandatory fields in ASTRO release.
        /// </summary>
        public List<FieldDesc> MandatoryFields
        {
            get { return _mandatoryFields; }
            set { _mandatoryFields = value; }
        }

        /// <summary>
        /// Set & Tyep field map
        /// </summary>
        public List<SetTypeFieldMap> SetTypeFields 
        {
            get { return this.setTypeFields; }
            set { this.setTypeFields = value; }
        }

        /// <summary>
        /// Get Field Setting 
        /// </summary>
        /// <param name="_curPac"></param>
        /// <returns></returns>
        public static FieldSetting GetFieldSettings(PACType _curPac)
        {
            lock (lockObj)
            {
                if (!FieldSettingsCache.ContainsKey(_curPac))
                {
                    var utils = new Utility(_curPac);
                    // The file name is appended to the pac's settings prefix with no separator
                    // added, so any separator has to come from the prefix itself.
                    var fieldSettingsPath = utils.DataModelSettingsResPrefix + "FieldSetting.xml";

                    var fieldSettings = RFHandlerFactory.Instance().GetRepositoryManager(_curPac).GetResourceData<FieldSetting>(fieldSettingsPath);

                    // A missing resource caches an empty FieldSetting whose lists are null, and
                    // callers treat that as no entries. An exception from GetResourceData leaves
                    // the cache untouched, so the next call tries again.
                    if (fieldSettings == null)
                    {
                        FieldSettingsCache.Add(_curPac, new FieldSetting());
                    }
                    else
                    {
                        FieldSettingsCache.Add(_curPac, fieldSettings);
                    }
                }

                return FieldSettingsCache[_curPac];
            }
        }
    }
}
