/*
 * Holds the CPS field map loaded once, in the static constructor, from an encrypted embedded XML
 * resource into a list of Feature objects. Each FieldMapInfo is linked to its parent Feature and
 * indexed by CPS field name. Lookups resolve features by name or CpsFeatureID and element IDs by
 * field name. GetKeyFieldInfo walks from a field up to its feature node, follows a record
 * reference where the mapping uses one, and reads key type, system ID field and ASK-required flag
 * from the trunking system. KeyFeature extends Feature with a serialized key-type field name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using ASK.Interface;
using SeldeTro;
using AcpBusinessLayer;
using AcpFileHandlerLib;

using AcpCryptoLib;

using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using CommonResources;



namespace SpecialFeatures.Security
{
    /// <summary>
    /// All state is static and filled by the static constructor. If loading fails, the process
    /// exits before any member can be used.
    /// </summary>
    public static class FieldMapManager
    {

        #region Data Members
        // Features with Index and Field Mapping Information
        private static ArrayList featList = null;
        /// <summary>
        /// Keyed by CPSFieldName. Deserialize uses Add, so two map entries with the same name
        /// throw, and that is handled like any other load failure.
        /// </summary>
        private static Dictionary<string, FieldMapInfo> maps = new Dictionary<string, FieldMapInfo>();

        /// <summary>
        /// XmlSerializer needs these types to recognise the derived and collection elements stored
        /// inside the untyped ArrayList.
        /// </summary>
        private static System.Type[] extraTypes = new System.Type[] { typeof(KeyFeature), typeof(Feature), typeof(FieldMapInfo), typeof(KeyFieldMapInfo), typeof(RefKeyFieldMapInfo), typeof(System.Collections.ObjectModel.Collection<FieldMapInfo>) };
        #endregion Data Members

        #region Constructor
        static FieldMapManager()
        {
            // Runs once per application domain before first use of the class.
            Initialize();
        }
        #endregion Constructor

        #region Initialize
        private static void Initialize()
        {
            // Guards against repeat loading; after a successful load featList is never null.
            if(featList == null) 
                Deserialize();
        }

        private static void Deserialize()
        {
            XmlNodeReader xmlReader = null;
            try
            {   
                //Decryption of SpecialFeatures.Security.apxfMap file.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("SpecialFeatures.Security.apxfMap");                
                AcpXMLEncryptDecrypt XMLDecryAEncryptDecrypt = new AcpXMLEncryptDecrypt();
                XmlDocument xmlDoc = XMLDecryAEncryptDecrypt.DecryptXMLFile(stream);
                XmlSerializer serMap = new XmlSerializer(typeof(ArrayList), extraTypes);
                xmlReader = new XmlNodeReader(xmlDoc.DocumentElement);
                featList = (ArrayList)serMap.Deserialize(xmlReader);
                // Each map entry is given a back-reference to its Feature, which
                // GetKeyFieldMapInfo uses to scan sibling entries.
                foreach (Feature feat in featList)
                {
                    foreach (FieldMapInfo info in feat.FieldMap)
                    {
                        info.ParentFeature = feat;
                        maps.Add(info.CPSFieldName, info);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure shows an error message and ends the process with exit code 0xC02, so
                // callers never see a partially loaded map.
                MessageBox.Show(AppResources.Internal_Error_Critical_File_Mis_Crpt_0xC01);
                Environment.Exit(0xC02);
               
            }
            finally
            {
                // Closes the reader whether or not deserialization succeeded.
                if (xmlReader != null)
                    xmlReader.Close();
            }
        }

        #endregion Initialize

        #region Properties

        public static ArrayList Features
        {
            get { return featList; }
        }
        #endregion Properties

        #region GetFeature

        /// <summary>
        /// Linear scan that returns the first Feature with this exact name, or null if none
        /// matches.
        /// </summary>
        internal static Feature GetFeature(string name)
        {
            Feature feat = null;
            foreach (Feature f in Features) //### 12 Nov 2010. TR# ACR6MIA00044386 - Unable to Read FOTA CPG through Write Codeplug => Fota Issue Switch OFF/ON. 
            {
                if (f.Name == name)
                {
                    feat = f;
                    break;
                }
            }
            return feat;
        }

        /// <summary>
        /// Same as the name lookup but matches FeatureID; returns null when the ID is not in the
        /// map.
        /// </summary>
        internal static Feature GetFeature(CpsFeatureID id)
        {
            Feature feat = null;
            foreach (Feature f in Features) //### 12 Nov 2010. TR# ACR6MIA00044386 - Unable to Read FOTA CPG through Write Codeplug => Fota Issue Switch OFF/ON.
            {
                if (f.FeatureID == id)
                {
                    feat = f;
                    break;
                }
            }
            return feat;
        }
        #endregion GetFeature

        #region GetFieldMapInfo

        /// <summary>
        /// Returns null for names not in the map rather than throwing.
        /// </summary>
        internal static FieldMapInfo GetFieldMapInfo(string cpsFieldName)
        {
            FieldMapInfo info = null;
            if (maps.ContainsKey(cpsFieldName))
            {
                info = maps[cpsFieldName];
            }
            return info;
        }

        // DCR ACR6MIA00064632 
        private static FieldMapInfo GetKeyFieldMapInfo(string fldName, KeyType uKeyType)
        {
            // Searches the features containing fldName for the first key entry. A KeyFieldMapInfo
            // qualifies only when its Type matches; a RefKeyFieldMapInfo qualifies whatever the
            // type. Whichever comes first in map order wins.
            FieldMapInfo keyfldInfo = null;
            FieldMapInfo fldInfo = GetFieldMapInfo(fldName);
            if (null != fldInfo)
            {
                foreach (FieldMapInfo fieldmap in fldInfo.ParentFeature.FieldMap)
                {
                    if (fieldmap is KeyFieldMapInfo)
                    {
                        if (((KeyFieldMapInfo)fieldmap).Type != uKeyType)
                        {
                            continue;
                        }
                        keyfldInfo = (KeyFieldMapInfo)fieldmap;
                        break;
                    }
                    else if (fieldmap is RefKeyFieldMapInfo)
                    {
                        keyfldInfo = (RefKeyFieldMapInfo)fieldmap;
                        break;
                    }
                }
            }
            return keyfldInfo;

        }
        // DCR ACR6MIA00064632
        private static FieldMapInfo GetKeyFieldMapInfo(Feature feat, KeyType uKeyType)
        {
            // Same selection rule as the overload above, but starting from a Feature already in
            // hand.
            FieldMapInfo keyfldInfo = null;
            foreach (FieldMapInfo fieldmap in feat.FieldMap)
            {
                if (fieldmap is KeyFieldMapInfo)
                {
                    if (((KeyFieldMapInfo)fieldmap).Type != uKeyType)
                    {
                        continue;
                    }
                    keyfldInfo = fieldmap;
                    break;
                }
                else if (fieldmap is RefKeyFieldMapInfo)
                {
                    keyfldInfo = fieldmap;
                    break;
                }
            }
            return keyfldInfo;

        }
        #endregion GetFieldMapInfo

        #region GetElementID
        internal static AccessElementIDType GetElementID(IAcpField self)
        {
            // Fields that are null or have no map entry yield UNDEFINED_ELEMENT_ID.
            AccessElementIDType elemID = AccessElementIDType.UNDEFINED_ELEMENT_ID;
            if(self != null)
            {
                FieldMapInfo info = GetFieldMapInfo(self.Name);
                if(info != null)
                {
                    elemID = info.ID;
                }
            }
            return elemID;
        }
        #endregion GetElementID

        #region GetKeyFieldInfo

        // This function returns key field information depending on the receivers parent.
        // This parent can be either System Feature or System Section.
        // e.g. trunk system category has a Conv_Key_Ref field that refers to System Section SysKey.
        // The SysKey referred can be local, i.e. Conven. std rx freqs..., or refer to a SysKey feature as
        // shown in the referenced CPS mapping file.

        internal static KeyType GetTrunkingKeyType(IAcpFeatureNode cpsTrkSysNode)
        {
            // Returns UNDEFINED for nodes that are not TrunkingSystem. Extended is chosen only
            // when the coverage field is Valid and equals 5; an invalid field therefore counts as
            // a system key.
            KeyType keyType = KeyType.UNDEFINED_KEY_TYPE;
            TrunkingSystem theSys = cpsTrkSysNode as TrunkingSystem;
            if (theSys != null)
            {
                if (theSys.General.TrkSysGeneralCoverageType_A7782.Valid
                    && theSys.General.TrkSysGeneralCoverageType_A7782.Value == 5) //Trunking Type: Extended
                {
                    keyType = KeyType.EXTENDED_KEY; //"Extended";
                    
                }
                else
                {
                    keyType = KeyType.SYSTEM_KEY; // "System";
                }
            }
            return keyType;
        }
        // For fix BCT DCR ACR6MIA00062631 - add new method to get Trunking Sys. ID field object
        internal static IAcpField GetTrunkingSysIDField(IAcpFeatureNode cpsTrkSysNode)
        {
            // Returns the home WACN ID field for extended systems, the system ID field for
            // system-key systems, and null for any other node.
            IAcpField trkSysIDField = null;
            TrunkingSystem theSys = cpsTrkSysNode as TrunkingSystem;
            if (theSys != null)
            {
                KeyType keyType = GetTrunkingKeyType(theSys);
                if (keyType == KeyType.EXTENDED_KEY) //Trunking Type: Extended
                {
                    trkSysIDField = theSys.General.TrkSysGeneralHomeWACNID_A8205; // ext key sys ID = Network ACCESS ELEM ID

                }
                else if (keyType == KeyType.SYSTEM_KEY)
                {
                    trkSysIDField = theSys.General.TrkSysGeneralSystemID_A9239; // sys key sys ID = System ID ACCESS ELEM ID
                }
            }
            return trkSysIDField;
        }

        internal static bool GetTrkSysGeneralAskRequired(IAcpFeatureNode cpsTrkSysNode)
        {
            // Defaults to false when the node is not a trunking system or has no General section.
            bool askRequired = false;
            TrunkingSystem theSys = cpsTrkSysNode as TrunkingSystem;
            if (theSys != null && theSys.General != null)
            {                
                askRequired = theSys.General.TrkSysGeneralAskRequired_A44909Value;
            }

            return askRequired;
        }
        
        internal static void GetKeyFieldInfo(IAcpField self, out KeyType type, out IAcpField sysIDField, out bool trkSysGeneralAskRequired)
        {
            // The out values start undefined, null and false, and stay so unless a mapped key or
            // non-key feature is found.
            type = KeyType.UNDEFINED_KEY_TYPE;
            sysIDField = null;
            trkSysGeneralAskRequired = false;

            // self.Parent.Parent is dereferenced directly, so self and its parent must not be
            // null. The result is lifted out of an embedded recordset if needed.
            IAcpFeatureNode featNode = GetTopLevelAcpFeatureNode(self.Parent.Parent);
            if (featNode != null)
            {
                // The node's parent RecsetId is cast to CpsFeatureID to find the mapped Feature.
                Feature cpsFeat = GetFeature((CpsFeatureID)featNode.Parent.RecsetId);
                if (cpsFeat != null)
                {
                    if (cpsFeat.Type == FeatureCategoryType.KEY_FEATURE)
                    {
                        IAcpFeatureNode trkSysNode = null;
                        // A KeyFeature is itself the trunking system. Other key features reach it
                        // through the first RefKeyFieldMapInfo, whose CPS field name is a
                        // record-reference field on the node.
                        if (cpsFeat is KeyFeature)
                        {
                            trkSysNode = featNode;
                            KeyFeature keyFeat = (KeyFeature)cpsFeat;
                        }
                        else
                        {
                            foreach (FieldMapInfo fieldInfo in cpsFeat.FieldMap)
                            {
                                if (fieldInfo is RefKeyFieldMapInfo)
                                {                                    
									string cpsKeyFld = ((RefKeyFieldMapInfo)fieldInfo).CPSFieldName;
                                    trkSysNode = GetReferencedAcpFeature(featNode, cpsKeyFld);
                                    KeyFeature keyFeat = (KeyFeature)GetFeature(((RefKeyFieldMapInfo)fieldInfo).ReferencedFeatureName);
                                    break;
                                }
                            }                            
                        }
                        // When no referenced node is found, the out values keep their defaults
                        // even for a key feature.
                        if (trkSysNode != null)
                        {
                            type = GetTrunkingKeyType(trkSysNode);
                            sysIDField = GetTrunkingSysIDField(trkSysNode); // For fix BCT DCR ACR6MIA00062631                            
                            trkSysGeneralAskRequired = GetTrkSysGeneralAskRequired(trkSysNode);
                        }
                    }
                    else if (cpsFeat.Type == FeatureCategoryType.NON_KEY_FEATURE)
                    {
                        // Non-key features report NON_KEY with a null system ID field and
                        // ASK-required false.
                        type = KeyType.NON_KEY; //"Non-Keyed";
                    }
                }
            }
        }

        // AcpFeatureNode is feature recset type e.g. trunking system node.
        // For fix BCT DCR ACR6MIA00062631 - changed return type from IAcpField to IAcpFeatureNode
        private static IAcpFeatureNode GetReferencedAcpFeature(IAcpFeatureNode featNode, string refKeyFldName)
        {
            // Returns the node referenced by the first AcpRecRefField named refKeyFldName, or null
            // if no section has one. Each section is cast to FeatureSection.
            IAcpFeatureNode acpFeat = null; 
			IAcpFeatureNode node = GetTopLevelAcpFeatureNode(featNode);
            if (node != null)
            {
                bool bFound = false;
                foreach (IAcpFeatureSection section in node.FeatureSectionsCollection)
                {
                    foreach (IAcpField field in ((FeatureSection)section).FieldsCollection)
                    {
                        if (field is AcpRecRefField)
                        {
                            if (field.Name == refKeyFldName)
                            {
                                acpFeat = ((AcpRecRefField)field).ReferencedNode;

                                bFound = true;
                                break;
                            }
                        }
                    }
                    if (bFound)
                    {
                        break;
                    }
                }
            }

            return acpFeat;
        }

        private static IAcpField GetKeyFieldByName(IAcpFeatureNode node, string fieldName)
        {
	        // Returns the first field with this name across all sections, searched in section
	        // order, or null.
	        IAcpField field = null;
            foreach (IAcpFeatureSection section in node.FeatureSectionsCollection)
            {
                foreach (IAcpField fld in ((FeatureSection)section).FieldsCollection)
                {
                    if (fld.Name == fieldName)
                    {
                        field = fld;
                        break;
                    }
                }
                if (field != null)
                {
                    break;
                }
            }

            return field;
        }

        private static IAcpFeatureNode GetTopLevelAcpFeatureNode(IAcpFeatureNode acpFeature)
        {
	        IAcpFeatureNode node = null;
	        if (acpFeature != null)
	        {
		        // acpFeature.Parent is read without a null check. Only one level is climbed: a
		        // node in an embedded recordset is replaced by the node that owns the embedding
		        // section.
		        if (acpFeature.Parent.IsEmbeddedRecset)
			        node = GetParentFeatureNode(acpFeature);
		        else
			        node = acpFeature;
	        }
	        return node;
        }

        private static IAcpFeatureNode GetParentFeatureNode(IAcpFeatureNode acpFeature)
        {
            // Returns null unless the node's recordset is embedded and has a parent section;
            // otherwise it returns that section's owning node.
            IAcpFeatureNode parentNode = null;
            
            if (acpFeature != null && acpFeature.Parent != null)
            {
	            if (acpFeature.Parent.IsEmbeddedRecset)
	            {
		            IAcpFeatureSection parentSec = acpFeature.Parent.ParentSection;
		            if (parentSec != null)
		            { 
			            parentNode = parentSec.Parent; 
		            }
	            }
            }

            return parentNode;
        }
        #endregion GetKeyFieldInfo

    }

    #region KeyFeature
    /// <summary>
    /// This class inherits Feature class only to serialize "KeyTypeFieldName" value.  This value defines
    /// the key tpye field name per key feature e.g. TrkSysGeneralCoverageType_A7782.  Serialize is possible
    /// because it's derived from Feature class.
    /// </summary>
    [Serializable]
    public class KeyFeature : Feature
    {
         /// <summary>
         /// Holds the name of the field that gives the key type for this feature, serialized as an
         /// XML attribute.
         /// </summary>
         string keyTypeFieldName;

        /// <summary>
        /// XmlSerializer creates instances through this parameterless constructor, leaving the
        /// key-type field name null until the attribute is read.
        /// </summary>
        public KeyFeature()
            : base()
        {
            keyTypeFieldName = null;
        }

        /// <summary>
        /// Sets the name, ID and category in Feature, and stores the key-type field name here.
        /// </summary>
        public KeyFeature(string sName, CpsFeatureID cpsFeatId, FeatureCategoryType catType, string keyTypeFld)
            : base(sName, cpsFeatId, catType)
        {
            keyTypeFieldName = keyTypeFld;
        }
        
        /// <summary>
        /// Serialized as an attribute of the KeyFeature element instead of as a child element.
        /// </summary>
        [XmlAttribute]
        public string KeyTypeFieldName
        {
            get { return keyTypeFieldName; }
            set { keyTypeFieldName = value; }
        }
    }
    #endregion KeyFeature
}
