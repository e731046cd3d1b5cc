/*
 * Turns the ConsoleAliasesListSettings config section into a list of type/key/value records, which
 * CSVProvider.InitConfig reads through ConfigurationManager. The handler rejects a section with no
 * content or no setting children. It copies the three attributes of each child in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Configuration;
using Pritatro.Common.CustomException;
using CommonResources;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// this defines the struct of the setting for ConsoleAliasesList in app.config
    /// </summary>
    class ConsoleAliasesListSetting
    {
        /// <summary>
        /// CSVProvider acts on "keyvalue", "filter" and "delimiter" and ignores any other value.
        /// </summary>
        public string type { get; set; }
        public string key { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// implement IConfigurationSectionHandler for explaining xml about ConsoleAliasesList setting
    /// </summary>
    public sealed class ConsoleAliasesListSettingsSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            // An empty section fails here with CommonException, before any XML is parsed.
            if (string.IsNullOrEmpty(section.InnerXml))
            {
                throw new CommonException(AppResources.ConsoleAliasesListSetting_Missing);
            }
            //get <setting> </setting>
            IEnumerable<XElement> settings = XElement.Parse(section.OuterXml).Elements("setting");
            if (settings.Count() == 0)
            {
                throw new CommonException(AppResources.ConsoleAliasesListSetting_Missing);
            }
            //get setting key/value pair.
            IList<ConsoleAliasesListSetting> aliasesListSetting = new List<ConsoleAliasesListSetting>();
            foreach (XElement element in settings)
            {
                ConsoleAliasesListSetting setting = new ConsoleAliasesListSetting();
                // Each setting needs all three attributes. If one is missing, Attribute returns
                // null and reading Value throws NullReferenceException.
                setting.type = element.Attribute("type").Value;
                setting.key = element.Attribute("key").Value;
                setting.value = element.Attribute("value").Value;
                aliasesListSetting.Add(setting);
            }

            return aliasesListSetting;
        }
    }
}
