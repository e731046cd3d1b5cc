using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste
{
    /// <summary>
    /// Utility code for the Copy/Paste feature
    /// </summary>
    public static class CopyPasteUtility
    {
        /// <summary>
        /// The keys of this dictionary are the set types that require a field value instead of set alias to identify themselves
        /// </summary>
        private static readonly Dictionary<string, string> SetsKeyColumnsDictionary =
            new Dictionary<string, string>()
            {
                {"OneTouchAccessItems", "OTC_HEADER"},
                {"TelemetryListItems", "TEL_HEADER"},
                {"MDCStatusListItems", "POSITION"},
                {"MDCMessageListItems", "POSITION"},
                {"IDDisplayTable", "Prefix_A23035"},
                {"ConventionalOneTouch", "CnvPerOneTouchButton_A19765"},
                {"ContactDataOrder", "UclWideGen_ContactDataOrder_A00005"}
            };

        /// <summary>
        /// Returns if the set should match by alias
        /// </summary>
        public static bool IsIdentifiedByColumn(Set row)
        {
            // Despite the summary, this returns true when the set type is keyed by a field column
            // instead of an alias.
            return IsSetIdentifiedByColumn(row.SetType);
        }

        /// <summary>
        /// Returns if the set should match by alias
        /// </summary>
        private static bool IsSetIdentifiedByColumn(string setType)
        {
            return SetsKeyColumnsDictionary.ContainsKey(setType);
        }

        /// <summary>
        /// Returns if the alias is customized
        /// </summary>
        public static bool IsIdentifiedByAlias(Set set)
        {
            // A set counts as alias-identified only when its alias differs from its name; a null
            // alias with a non-null name also counts.
            return !string.Equals(set.Alias, set.Name);
        }

        /// <summary>
        /// Returns the XElement in the parent element that should be considered to 
        /// match the specified set:
        ///     - For Sets/SubSets that can be matched by key column value: 
        ///         - Matching XElement has a field with the specified key column with the specified value
        ///     - For Sets/SubSets that can be matched by alias:
        ///         - Matching XElement has the same set type and the same alias
        ///     - For Sets/SubSets that can be matched by position:
        ///         - Matching XElement has the same set type, set key value, and position
        /// </summary>
        public static XElement GetMatchXElement(Set set, XElement parent, SetCategory setCategory, bool isSubSet)
        {
            Func<XElement, bool> predicate;
            if (isSubSet)
            {
                if (CopyPasteUtility.IsIdentifiedByColumn(set))
                {
                    var keyColumn = SetsKeyColumnsDictionary[set.SetType];
                    // Column-keyed subsets match any element whose key-column field has the same
                    // value; set type and position are not compared.
                    predicate = el =>
                                {
                                    var childKeyValue =
                                        set.Fields.FirstOrDefault(currentField => string.Equals(currentField.Name, keyColumn));
                                    var parentKeyValueElement =
                                        el.Elements()
                                            .FirstOrDefault(
                                                fieldElement =>
                                                string.Equals(fieldElement.Attribute("name")?.Value, keyColumn));
                                    // If neither side has the key column, both values are null and
                                    // the first element matches.
                                    return string.Equals(childKeyValue?.ValueForCompare, parentKeyValueElement?.Value);
                                };
                }
                else
                {
                    // Assumes the set has at least one field; an empty Fields list throws here.
                    var keyField = set.Fields[0];
                    // A NullField key becomes null, which matches only elements without a key
                    // attribute.
                    string setKeyFieldVal = keyField is NullField ? null : keyField.ToString();
                    if (CopyPasteUtility.IsIdentifiedByAlias(set))
                    {
                        predicate = el =>
                                    {
                                        return string.Equals(el.Attribute("name")?.Value, set.SetType)
                                               && string.Equals(el.Attribute("key")?.Value, setKeyFieldVal)
                                               && string.Equals(el.Attribute("alias")?.Value, set.Alias);
                                    };
                    }
                    else
                    {
                        predicate = el =>
                                    {
                                        return string.Equals(el.Attribute("name")?.Value, set.SetType)
                                               && string.Equals(el.Attribute("key")?.Value, setKeyFieldVal)
                                               && string.Equals(el.Attribute("index")?.Value, set.Position.ToString());
                                    };
                    }
                }
            }
            else
            {
                if (CopyPasteUtility.IsIdentifiedByAlias(set))
                {
                    predicate = el => string.Equals(el.Attribute("name")?.Value, set.SetType) && string.Equals(el.Attribute("alias")?.Value, set.Alias);
                }
                else
                {
                    // Top-level sets without a custom alias match the first element of the same
                    // type, ignoring position.
                    predicate = el => string.Equals(el.Attribute("name")?.Value, set.SetType);
                }
            }

            // Returns null when nothing matches; only the first match is used if several qualify.
            var result = parent.Elements().FirstOrDefault(predicate);
            return result;
        }

        ///<summary>
        /// Returns the XML string representation of the child SET's MATCHING ATTRIBUTE.
        ///<SET name="FeatureCode_A00015" index="0">  <## 0 is the matching attribute##>
        ///    <field name="A00015_EnFuncKeyData_A00015" value="00 00" />
        ///</SET>
        ///<SET name="DataOptions_A00387" index="0">   <## index is the matching attribute##>
        ///    <field name="Call_Hang_Time" value="0 seconds" />
        ///    <field name="Radio_call_Hang_Time(s)" value="00002" />
        ///    <field name="Call_Hang_Timer_Mode_A00387" value="Specific Time" />
        ///</SET>
        ///<SET name="MMSCallForwardList" alias="Contact (111)"> <## "Contact (111)" is the matching attribute##>
        ///    <field name="MMSCallForwardId" key="1" value="Contact (111)" />
        ///    <field name="MMSCallForwardName" value="Contact" />
        ///    <field name="MMSCallForwardNumber" value="111" />
        ///</SET>
        ///<SET name="IDDisplayTable" >   <## Prefix_A23035 field value (i.e. 'TestPrefix'  ) is the matching attribute##>
        ///    <field name="DisplayData_List" value="&lt;Expandable&gt;" />
        ///    <field name="Prefix_A23035" value="TestPrefix" />
        ///</SET>
        ///</summary>
        public static string GetSetMatchingAttribute(XElement setXElement)
        {
            string setName = setXElement?.Attribute("name")?.Value;
            // A null element or a missing name attribute both give null.
            if (setName == null)
                return null;

            if (IsSetIdentifiedByColumn(setName))
            {
                var keyColumn = SetsKeyColumnsDictionary[setName];
                var matchingXElement = setXElement.Elements("field").FirstOrDefault(f => f.Attribute("name")?.Value == keyColumn);
                // Null here means the key column field is missing, as opposed to an empty string,
                // which means no alias.
                if (matchingXElement == null)
                    return null;

                return matchingXElement.Value;
            }

            // Sets matched by index or type return an empty string, not null.
            return setXElement.Attribute("alias")?.Value ?? string.Empty;
        }

        ///<summary>
        /// Returns the internal set object representation of the child SET's MATCHING ATTRIBUTE.
        /// See the xElement version of this method for more detail
        ///</summary>
        public static string GetSetMatchingAttribute(Set set)
        {
            if (IsIdentifiedByColumn(set))
            {
                var keyColumn = SetsKeyColumnsDictionary[set.SetType];
                var matchingXElement = set.Fields.FirstOrDefault(f => f.Name == keyColumn);
                if (matchingXElement == null)
                    return null;

                // Uses the display string, whereas GetMatchXElement compares ValueForCompare, so
                // localized fields may give different text.
                return matchingXElement.ToString();
            }

            // Same rule as IsIdentifiedByAlias.
            if (!string.Equals(set.Alias, set.Name))
                return set.Alias;

            return string.Empty;
        }

        /// <summary>
        /// Returns if <paramref name="doc"/> represents a valid XML document format 
        /// that could be saved to a CPG file
        /// </summary>
        public static bool ValidateConfiguration(XDocument doc)
        {
            XElement config = doc.Root;
            // At least two categories are required, so a single-category clip is rejected here,
            // and every root child must be a valid category.
            return (config != null
                    && config.Elements("category").Count() > 1)
                   && config.Elements()
                       .All(ValidateCategoryXml);
        }

        /// <summary>
        /// Returns if <paramref name="element"/> represents a valid XML element 
        /// containing a field definition
        /// </summary>
        private static bool ValidateFieldXml(XElement element)
        {
            if (element == null
                || element.Name != "field")
            {
                return false;
            }
            if (element.Attribute("name") == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns if <paramref name="element"/> represents a valid XML element 
        /// containing a multi-field definition
        /// </summary>
        private static bool ValidateMultiFieldXml(XElement element)
        {
            if (element == null
                || element.Name != "multifield")
            {
                return false;
            }
            if (element.Attribute("name") == null)
            {
                return false;
            }
            // Elements() never yields null; the null check only guards the name test.
            foreach (var value in element.Elements())
            {
                if (value == null
                    || value.Name != "value")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns if <paramref name="collection"/> represents a valid XML element 
        /// containing a set collection definition
        /// </summary>
        private static bool ValidateCollectionXml(XElement collection)
        {
            if (collection == null
                || collection.Name != "collection")
            {
                return false;
            }
            if (collection.Attribute("name") == null)
            {
                return false;
            }
            foreach (var set in collection.Elements())
            {
                if (!ValidateSetXml(set))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns if <paramref name="set"/> represents a valid XML element 
        /// containing a set definition
        /// </summary>
        private static bool ValidateSetXml(XElement set)
        {
            if (set == null
                || set.Name != "set")
            {
                return false;
            }
            if (set.Attribute("name") == null)
            {
                return false;
            }

            foreach (var child in set.Elements())
            {
                // A child is valid if it is a field, a nested collection or a multifield;
                // collections recurse back into set validation.
                if (!ValidateFieldXml(child) && !ValidateCollectionXml(child) && !ValidateMultiFieldXml(child))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns if <paramref name="category"/> represents a valid XML element 
        /// that could be saved to a CPG file
        /// </summary>
        private static bool ValidateCategoryXml(XElement category)
        {
            if (category == null
                || category.Name != "category")
            {
                return false;
            }
            if (category.Attribute("name") == null)
            {
                return false;
            }
            foreach (var set in category.Elements())
            {
                if (!ValidateSetXml(set))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Detects the type of XML content supported by a given string 
        /// </summary>
        public static XmlContentType DetectXmlContent(XDocument doc)
        {
            XElement elem = doc.Root;
            // A self-closing config root counts as no content, while an empty <config></config>
            // reaches the count test below.
            if (elem == null
                || elem.Name != "config"
                || elem.IsEmpty)
            {
                return XmlContentType.None;
            }

            // Exactly one child means a single category; a non-category single child gives None.
            if (elem.Elements().Count() == 1)
            {
                if (ValidateCategoryXml(elem.Elements().First()))
                {
                    return XmlContentType.SingleCategory;
                }
            }
            else
            {
                // Zero children also land here and are reported as Configuration, since the loop
                // does not run.
                foreach (var category in elem.Elements())
                {
                    if (!ValidateCategoryXml(category))
                    {
                        return XmlContentType.None;
                    }
                }

                return XmlContentType.Configuration;
            }

            return XmlContentType.None;
        }

        /// <summary>
        /// Detects the type of selected items
        /// </summary>
        public static SelectedType DetectSelectedItemsType(IDictionary<SetCategory, List<Set>> selection)
        {
            // Two or more categories are MultipleCategories whatever sets they hold.
            switch (selection.Count)
            {
                case 0:
                    {
                        return SelectedType.None;
                    }

                case 1:
                    {
                        SetCategory chosenCategory = selection.Single().Key;
                        // A root selection means the whole configuration, regardless of the sets
                        // listed.
                        if (chosenCategory.IsRoot)
                        {
                            return SelectedType.Configuration;
                        }
                        else
                        {
                            List<Set> chosenCagetorySets = selection.Single().Value;
                            // A category chosen with no sets means the whole category.
                            if ((chosenCagetorySets == null)
                                || (chosenCagetorySets.Count == 0))
                            {
                                return SelectedType.SingleCategory;
                            }
                            else if (chosenCagetorySets.Count == 1)
                            {
                                return SelectedType.SingleSet;
                            }
                            else
                            {
                                return SelectedType.MultipleSets;
                            }
                        }
                    }

                default:
                    {
                        return SelectedType.MultipleCategories;
                    }
            }
        }
    }
}
