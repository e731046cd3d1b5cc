/*
 * Builds an XML report of one radio's configuration: a root configuration element holding
 * RADIO_INFO, then DEALER_INFO, then one element per visible top-level set category of the
 * configuration model. BuildReportDocument drives the build. PopulateRadioInformation and
 * NavigateSetCategory produce the subtrees, and NavigateSet recurses back into NavigateSetCategory
 * for collection fields that carry their own set category. Field elements go through
 * CreateElement, which stamps Visible and Editable attributes and, when the backing node is a
 * field, a BLValue attribute. Every node is created from the one XmlDocument passed down, since
 * nodes can only be appended within the document that created them.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class ConfigReportsBuilder
    {
        /// <summary>
        /// Build structured xml report based on radio read informaiton and configuration model
        /// </summary>
        /// <param name="radioDetails"></param>
        /// <returns></returns>
        public static XmlDocument BuildReportDocument(KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Configuration> radioDetails)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Create XmlDeclaration.
            xmlDoc.LoadXml("<?xml version='1.0' ?><configuration></configuration>");
            XmlNode document = xmlDoc.DocumentElement;

            //build Radio info
            var radioInfoElem = PopulateRadioInformation(xmlDoc, radioDetails.Key);
            document.AppendChild(radioInfoElem);
            //build Dealer Info
            var dealerInfoElem = PopulateDealerInformation(xmlDoc);
            document.AppendChild(dealerInfoElem);

            //build Remaining sets from config editor model
            XmlElement element;
            // Children appear in append order, so the top categories always follow RADIO_INFO and
            // DEALER_INFO. A category that is not visible makes NavigateSetCategory return false
            // and is left out.
            foreach (SetCategory setCategory in radioDetails.Value.TopSetCategories)
            {
                // forceEditable keeps its default of false here, so each field's Editable
                // attribute reflects its own IsEditable.
                if (NavigateSetCategory(xmlDoc, setCategory, out element))
                {
                    document.AppendChild(element);
                }
            }

        
            return xmlDoc;
        }

        /// <summary>
        /// Builds RADIO_INFO from the radio info set returned by the factory, then adds
        /// family-specific extras. A null ProductFamily skips the extras, and a family outside the
        /// listed cases throws.
        /// </summary>
        private static XmlElement PopulateRadioInformation(XmlDocument doc, Server.EntityModel.Radio radio)
        {
            Set radioInformationSet = ConfigEditorServiceFactory.Instance.BuildRadioInfoSet(radio);
            XmlElement document = doc.CreateElement("RADIO_INFO");
            XmlElement element;
            // forceEditable is true, so every field in the radio info set is written with
            // Editable="True" whatever its own flag says.
            if (NavigateSet(doc, radioInformationSet, out element, true))
            {
                document.AppendChild(element);
            }

            // Add RadioType/ModelNumber for APX and FD_RADTYPE for zeta,zetaplus,pro series
            if (radio.ProductFamily != null)
            {
                switch ((Server.EntityModel.ProductFamily)radio.ProductFamily)
                {
                    case Server.EntityModel.ProductFamily.APX:
                        var aPXRadio = radio as Server.EntityModel.APXRadio;
                        // RadioType is written Visible="True" and Editable="False", with no
                        // BLValue because no node is passed. Its text is the APX radio type.
                        XmlElement node = CreateElement(doc, "RadioType", true, false, null);
                        node.SetAttribute("ProductFamily", ((Server.EntityModel.ProductFamily)radio.ProductFamily).ToString());
                        node.InnerText = aPXRadio.APXRadioType.ToString();
                        document.AppendChild(node);
                        break;
                    case Server.EntityModel.ProductFamily.APEX:
                    case Server.EntityModel.ProductFamily.ASTRO:
                    case Server.EntityModel.ProductFamily.IMPRES:
                    case Server.EntityModel.ProductFamily.MOTOTALK:
                    case Server.EntityModel.ProductFamily.DIMETRA:
                    case Server.EntityModel.ProductFamily.SPECTRA:
                        var matrixRadio = radio as Server.EntityModel.MatrixRadio;
                        // Relies on the radio info set above having produced a field element named
                        // FD_RADTYPE. ProductFamily and IsDisplay are appended to that element as
                        // attributes.
                        var radioTypeNode = document.SelectSingleNode("//FD_RADTYPE");
                        AddAttribute(radioTypeNode, "ProductFamily", ((Server.EntityModel.ProductFamily)radio.ProductFamily).ToString());
                        AddAttribute(radioTypeNode, "IsDisplay", matrixRadio.IsDisplay.ToString());
                        //Add CFS_FEATURES info
                        //DIMETRA doesn't have CFS features, skip it
                        if ((Server.EntityModel.ProductFamily)radio.ProductFamily != Server.EntityModel.ProductFamily.DIMETRA)
                        {
                            // CFS_FEATURES holds one child per radio feature, named by its feature
                            // code enum value. Each child is Visible and Editable True, and its
                            // text is the status string from the license service.
                            var cfsNode = doc.CreateElement("CFS_FEATURES");
                            foreach (var value in matrixRadio.RadioFeatures)
                            {
                                var featureNode = CreateElement(doc, ((Server.EntityModel.PCR_CFSFeatureCode)value.FeatureName).ToString(), true, true, null);
                                featureNode.InnerText = ServiceContainer.Instance.RadioLicenseService.ParseFeatureStatus((Server.EntityModel.FeatureStatus)value.CurrentStatus);
                                cfsNode.AppendChild(featureNode);
                            }
                            document.AppendChild(cfsNode);
                        }
                        break;
                    default:
                        {
                            // Thrown for any ProductFamily value other than APX and the six matrix
                            // families listed above.
                            throw new Exception("ProductFamily not defined");
                        }
                }
            }
            return document;
        }

        /// <summary>
        /// DEALER_INFO always has exactly three children, LEFT, MIDDLE and RIGHT, with text from
        /// the user settings. Each is Visible="False" and Editable="False", with no BLValue.
        /// </summary>
        private static XmlElement PopulateDealerInformation(XmlDocument doc)
        {
            XmlElement dealerInformation = doc.CreateElement("DEALER_INFO");
            XmlElement left = CreateElement(doc, "LEFT", false, false, null);
            left.InnerText = UserConfig.Settings.DealerInfoLeft;
            dealerInformation.AppendChild(left);
            XmlElement middle = CreateElement(doc, "MIDDLE", false, false, null);
            middle.InnerText = UserConfig.Settings.DealerInfoMiddle;
            dealerInformation.AppendChild(middle);
            XmlElement right = CreateElement(doc, "RIGHT", false, false, null);
            right.InnerText = UserConfig.Settings.DealerInfoRight;
            dealerInformation.AppendChild(right);
            return dealerInformation;
        }

        /// <summary>
        /// Takes an XmlNode, as returned by SelectSingleNode, so it creates the attribute through
        /// the node's owner document rather than calling SetAttribute.
        /// </summary>
        private static void AddAttribute(XmlNode node, string name, string value)
        {
            XmlAttribute attribute = node.OwnerDocument.CreateAttribute(name);
            attribute.Value = value;
            node.Attributes.Append(attribute);
        }

        #region Xml Builder helper functions

        /// <summary>
        /// Navigate and Generate xml document structure for setcategory
        /// Calls method NavigateSet, which unwinds nested set catagories
        /// </summary>
        private static bool NavigateSetCategory(XmlDocument doc, SetCategory setCategory, out XmlElement setCategoryElem, bool forceEditable = false)
        {
            // Cleared first so callers receive null whenever the method returns false.
            setCategoryElem = null;
            if (!setCategory.Visible)
                return false;

            // The element is named after the category in upper case using the invariant culture,
            // so a category named General becomes GENERAL.
            setCategoryElem = doc.CreateElement(setCategory.Name.ToUpperInvariant());

            XmlElement setElem;

            foreach (Set set in setCategory.Sets)
            {
                if (NavigateSet(doc, set, out setElem, forceEditable))
                {
                    setCategoryElem.AppendChild(setElem);
                }
            }
            // Returns true for any visible category, even one with no visible sets, which yields
            // an empty element.
            return true; ;
        }

        /// <summary>
        /// Navigate throgh given set to construct xml document
        /// if sets field have set category, then it navigaes this sub catagory
        /// </summary>
        private static bool NavigateSet(XmlDocument doc, Set set, out XmlElement setElem, bool forceEditable = false)
        {
            // Cleared first so callers receive null whenever the method returns false.
            setElem = null;

            if (!set.IsVisible)
                return false;
            // All sets share the generic SET element name and are told apart only by their Name
            // attribute.
            setElem = doc.CreateElement("SET");
            setElem.SetAttribute("Name", set.Name);

            foreach (FieldBase fieldBase in set.Fields)
            {
                XmlElement childSetElem = null;

                if (fieldBase is CollectionField)
                {
                    CollectionField collectionField = fieldBase as CollectionField;
                    // A collection field with a set category is written as a nested category
                    // element. If that category is invisible, childSetElem stays null and the
                    // field falls through to be written as a plain field below.
                    if (collectionField.SetCategory != null)
                    {
                        NavigateSetCategory(doc, collectionField.SetCategory, out childSetElem, forceEditable);
                    }
                }
                if (childSetElem == null)
                {
                    FieldBase childFieldBase = fieldBase;

                    // Fields that are not applicable produce no element at all.
                    if (childFieldBase.IsApplicable)
                    {
                        // forceEditable overrides the field's own flag, so the radio info fields
                        // are always marked editable.
                        childSetElem = CreateElement(doc, childFieldBase.Name, childFieldBase.IsVisible, forceEditable || childFieldBase.IsEditable, childFieldBase.Node);

                        if (fieldBase is IMultiSelectionListEdit)
                        {
                            XmlElement optionalValue = null;
                            var multiSelectionListEdit = fieldBase as IMultiSelectionListEdit;
                            // Writes one ListItem per selected item with Editable="True" and the
                            // item name as text. For reference-field items, the BLValue attribute
                            // is overwritten with the item name as well.
                            foreach (var fieldItem in multiSelectionListEdit.SelectedItems)
                            {
                                optionalValue = CreateElement(doc, "ListItem", fieldItem.IsVisible, true, fieldItem.Node);
                                if (fieldItem.Node is BL.Core.Interface.IRefField)
                                {
                                    optionalValue.Attributes["BLValue"].Value = fieldItem.Name;
                                }
                                optionalValue.InnerText = fieldItem.Name;
                                childSetElem.AppendChild(optionalValue);
                            }
                        }
                        else if (fieldBase is IStringEdit)
                        {
                            var stringEdit = fieldBase as IStringEdit;
                            // String edits use their Text. Any other field falls back to its
                            // ToString result.
                            childSetElem.InnerText = stringEdit.Text;
                        }
                        else
                        {
                            childSetElem.InnerText = childFieldBase.ToString();
                        }
                    }
                }

                if (childSetElem != null)
                {
                    setElem.AppendChild(childSetElem);
                }

            }
            // Returns true for any visible set, including one whose fields all produced no
            // element.
            return true; ;
        }

        /// <summary>
        /// Create xml element
        /// method populates, attribute VISIBLE, EDITABLE, BLValue
        /// </summary>
        private static XmlElement CreateElement(XmlDocument doc, string name, bool visible, bool editable, BL.Core.Interface.INode node)
        {
            XmlElement element = doc.CreateElement(name);
            // bool.ToString writes these attributes as "True" or "False".
            element.SetAttribute("Visible", visible.ToString());
            element.SetAttribute("Editable", editable.ToString());
            BL.Core.Interface.IField field = node as BL.Core.Interface.IField;
            if (field != null)
            {
                // BLValue holds the backing field's StrValue, and it is set only when the node is
                // an IField.
                element.SetAttribute("BLValue", field.StrValue());
            }

            BL.Core.Interface.IRefField refField = node as BL.Core.Interface.IRefField;
            if (refField != null)
            {
                // A reference node is marked Ref="True". A node that is both IField and IRefField
                // carries both BLValue and Ref.
                element.SetAttribute("Ref", "True");
            }
            return element;
        }
        #endregion
    }
}
