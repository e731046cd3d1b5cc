/*
 * Finds, for a node in the record tree, the set at the top of its hierarchy and, from there, the
 * FNE record that holds its ASK settings. GetTopSetName walks up from the node's parent to a
 * singleton or top-bag set. GetTopSetType maps that set's name to a TopSetType value.
 * GetFNERecordFromUnknownNode then picks a route by type: it reads the record directly for FNE
 * sets, or follows reference fields from trunking system or trunking personality records.
 * GetBasicASKFieldInformation reads key type, system ID and the legacy-key flag from that record;
 * all members are static and keep no state.
 */
using ASK.Interface;

using ASTRO.RadioFeatures.Consts;

using BL.Constructor.Attribute;
using BL.Core.Interface;

using CommonASK;

using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.ASKControl
{
    public static class ASKConstraintsHelper
    {
        #region public

        /// <summary>
        /// Returns true when the node's field map has type "KeyField", when SystemKeyHelper reports
        /// its ID as a range field, or when the node has the one named customer-ID field name;
        /// otherwise it returns false.
        /// </summary>
        public static bool IsASKPreValueCheckField(INode self)
        {
            bool r = false;
            FieldMap fieldMap = GetFieldMap(self);
            if (fieldMap.FieldMapType == "KeyField"
                || SystemKeyHelper.IsRangeField(fieldMap.ID)
                || self.Name == "CnvWideConventionalCustomerID_41558")
            {
                r = true;
            }
            return r;
        }

        /// <summary>
        /// The field map is keyed by the pair of top set name and node name, taken from the
        /// accessor instance obtained for the default PACType value; returns null when no accessor
        /// instance is available.
        /// </summary>
        public static FieldMap GetFieldMap(INode self)
        {
            var accessor = ASTROASKProtectedFieldsAccessor.Instance(default(PACType));
            if (accessor == null) return null;
            
            return accessor.GetFieldMap(GetTopSetName(self), self.Name);
        }

        /// <summary>
        /// Reads the ASK-required flag from the document's current radio record and the two
        /// lab-tool enable flags from the node's VirtualRadioOptions record. Returns true only when
        /// both records exist. Otherwise every out value is set to false, so callers must check the
        /// return value before treating a false flag as real.
        /// </summary>
        public static bool HasMVOInformation(INode self, out bool ASKRequired_A37152, out bool QA01648ASKEnable_A37150, out bool QA01749LegacySWEnable_A37151)
        {
            IRecord infoRecord = self.Document.CurRadio;
            IRecord vroRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            if (infoRecord != null && vroRecord != null)
            {

                ASKRequired_A37152 = (infoRecord.GetField("RadWideGeneralASKRequired_A37152") as IBoolField).Value;
                QA01648ASKEnable_A37150    = (vroRecord.GetField("RadInfoLabtoolQA01648ASKEnable_A37150") as IBoolField).Value;
                QA01749LegacySWEnable_A37151 = (vroRecord.GetField("RadInfoLabtoolQA01749LegacySWEnable_A37151") as IBoolField).Value;
                return true;
            }
            else
            {
                ASKRequired_A37152 = false;
                QA01648ASKEnable_A37150    = false;
                QA01749LegacySWEnable_A37151 = false;
                return false;
            }
        }

        /// <summary>
        /// Checks three shapes in order: the parent is itself a singleton set; the parent's set is
        /// a singleton; the parent's set is a top bag. Any other shape yields string.Empty, which
        /// GetTopSetType maps to UNKNOWN.
        /// </summary>
        public static string GetTopSetName(INode self)
        {
            string setName = string.Empty;
            if (self.Parent is IRecSet && (self.Parent as IRecSet).RecSetType == SetType.Singleton)
            {
                setName = (self.Parent as IRecSet).Name;
            }
            else if (self.Parent.RecSet.RecSetType == SetType.Singleton)
            {
                setName = self.Parent.RecSet.Name;
            }
            else if (self.Parent.RecSet.RecSetType == SetType.TopBag)
            {
                // Under a top bag the node sits one level deeper, so the name comes from the
                // grandparent's set rather than the parent's.
                setName = self.Parent.Parent.RecSet.Name;
            }
            return setName;
        }

        /// <summary>
        /// For the two FNE set types the record is the parent (singleton) or is fetched within the
        /// top set by its name (top bag). Trunking system and personality nodes reach it through
        /// reference fields. An unknown type or an unmatched parent shape returns null.
        /// </summary>
        public static IRecord GetFNERecordFromUnknownNode(INode self)
        {
            IRecord fneRecord = null;
            TopSetType ascTopSetType = GetTopSetType(self);

            if (ascTopSetType == TopSetType.ASTRO25FNE || ascTopSetType == TopSetType.CommonTypeIIFNE)
            {
                if (self.Parent.RecSet.RecSetType == SetType.Singleton)
                {
                    fneRecord = self.Parent as IRecord;
                }
                else if (self.Parent.RecSet.RecSetType == SetType.TopBag)
                {
                    fneRecord = self.GetIntraTopSetRecord(GetTopSetName(self));
                }
            }
            else if (ascTopSetType == TopSetType.ASTRO25TRKSYS || ascTopSetType == TopSetType.CommonTypeIITRKSYS)
            {
                fneRecord = GetFNERecordFromTrkSys(self);
            }
            else if (ascTopSetType == TopSetType.ASTRO25TRKPER || ascTopSetType == TopSetType.CommonTypeIITRKPER)
            {
                fneRecord = GetFNERecordFromTrkPer(self);
            }
            
            return fneRecord;
        }

        
        /// <summary>
        /// The out values are first set to defaults (no legacy key, system ID 0, AnyKey), so a
        /// false return leaves exactly these values.
        /// </summary>
        public static bool GetBasicASKFieldInformation(INode self, out bool allowLegacySoftwareKey, out KeyType keyType, out int systemId)
        {
            TopSetType ascTopSetType = GetTopSetType(self);
            IRecord fneRecord = GetFNERecordFromUnknownNode(self);
            allowLegacySoftwareKey = false;
            systemId = 0;
            keyType = KeyType.AnyKey;
            
            // Both a missing FNE record and an UNKNOWN type stop here before any field is read.
            if (fneRecord == null || ascTopSetType == TopSetType.UNKNOWN)
                return false;

            if (ascTopSetType == TopSetType.ASTRO25TRKSYS || ascTopSetType == TopSetType.ASTRO25FNE || ascTopSetType == TopSetType.ASTRO25TRKPER)
            {
                IListField roamingListField = fneRecord.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                // Example: a coverage value equal to the ID_INTRAWACNROAMING key takes the else
                // branch, which gives RoamingKey with the home WACN ID as system ID and the legacy
                // key disallowed. Any other coverage value gives LocalKey with the system ID field
                // and the stored legacy flag.
                if (roamingListField.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
                {
                    systemId = ((fneRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value);
                    allowLegacySoftwareKey = (fneRecord.GetField("FNE_AllowLegacySoftwareKey_RMOnlyField") as IBoolField).Value;
                    keyType = KeyType.LocalKey; 
                }
                else
                {
                    systemId = ((fneRecord.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField).Value);
                    allowLegacySoftwareKey = false;
                    keyType = KeyType.RoamingKey; 
                }
            }

            // The two groups of types do not overlap, so at most one of these blocks runs. The
            // CommonTypeII types always get LocalKey, and coverage type is not checked.
            if (ascTopSetType == TopSetType.CommonTypeIIFNE || ascTopSetType == TopSetType.CommonTypeIITRKSYS || ascTopSetType == TopSetType.CommonTypeIITRKPER)
            {
                allowLegacySoftwareKey =  (fneRecord.GetField("FNE_AllowLegacySoftwareKey_RMOnlyField") as IBoolField).Value;
                systemId = ((fneRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value);
                keyType = KeyType.LocalKey;
            }

            return true;
        }
        #endregion

        #region internal

        /// <summary>
        /// Exact, case-sensitive comparison against six top set names; any other name, including
        /// the empty string from GetTopSetName, gives UNKNOWN.
        /// </summary>
        internal static TopSetType GetTopSetType(INode self)
        {
            string topSetName = GetTopSetName(self);
            if (topSetName == "ASTRO25FixedNetworkEquipment")
            {
                return TopSetType.ASTRO25FNE;
            }
            else if (topSetName == "ASTRO25TrunkingSystem")
            {
                return TopSetType.ASTRO25TRKSYS;
            }
            else if (topSetName == "ASTRO25TrunkingPersonality")
            {
                return TopSetType.ASTRO25TRKPER;
            }
            else if (topSetName == "CommonTypeIIFixedNetworkEquipment")
            {
                return TopSetType.CommonTypeIIFNE;
            }
            else if (topSetName == "CommonTypeIITrunkingSystem")
            {
                return TopSetType.CommonTypeIITRKSYS;
            }
            else if (topSetName == "CommonTypeIITrunkingPersonality")
            {
                return TopSetType.CommonTypeIITRKPER;
            }
            else return TopSetType.UNKNOWN;
        }

        /// <summary>
        /// First locates the trunking system record: the node itself if it is a record, the parent
        /// under a singleton, or a lookup by set name under a top bag. It then follows
        /// TrkSysFixedNetworkEquipment_42165 to its selected record, returning null whenever a step
        /// finds nothing.
        /// </summary>
        internal static IRecord GetFNERecordFromTrkSys(INode trksysField)
        {
            IRecord trakricRecord = null;
            TopSetType ascTopSetType = GetTopSetType(trksysField);

            if (trksysField is IRecord)
            {
                trakricRecord = trksysField as IRecord;
            }
            else if (trksysField.Parent.RecSet.RecSetType == SetType.Singleton)
            {
                trakricRecord = trksysField.Parent as IRecord;
            }
            else if (trksysField.Parent.RecSet.RecSetType == SetType.TopBag)
            {
                // Under a top bag only the two trunking-system types get a lookup; for any other
                // type the record stays null and the method returns null.
                if(ascTopSetType == TopSetType.ASTRO25TRKSYS)
                    trakricRecord = trksysField.GetIntraTopSetRecord("ASTRO25TrunkingSystem");

                if (ascTopSetType == TopSetType.CommonTypeIITRKSYS)
                    trakricRecord = trksysField.GetIntraTopSetRecord("CommonTypeIITrunkingSystem");
            }

            if (trakricRecord == null)
                return null;

            IRefField fneField = null;
            // Both types read the same field name. For any other type fneField stays null, so the
            // method returns null.
            if (ascTopSetType == TopSetType.ASTRO25TRKSYS)
                fneField = trakricRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;

            if (ascTopSetType == TopSetType.CommonTypeIITRKSYS)
                fneField = trakricRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;

            if (fneField == null)
                return null;

            return fneField.SelRecord;
        }
        
        /// <summary>
        /// Makes two hops: from the personality record through TrkPerGeneralSystem_A9237 to the
        /// trunking system record, then through TrkSysFixedNetworkEquipment_42165 to the FNE
        /// record. The first step finds the personality record the same way GetFNERecordFromTrkSys
        /// finds the system record.
        /// </summary>
        internal static IRecord GetFNERecordFromTrkPer(INode trkPerField)
        {
            IRecord trakricRecord = null;
            TopSetType ascTopSetType = GetTopSetType(trkPerField);

            if (trkPerField is IRecord)
            {
                trakricRecord = trkPerField as IRecord;
            }
            else if (trkPerField.Parent.RecSet.RecSetType == SetType.Singleton)
            {
                trakricRecord = trkPerField.Parent as IRecord;
            }
            else if (trkPerField.Parent.RecSet.RecSetType == SetType.TopBag)
            {
                if (ascTopSetType == TopSetType.ASTRO25TRKPER)
                    trakricRecord = trkPerField.GetIntraTopSetRecord("ASTRO25TrunkingPersonality");

                if (ascTopSetType == TopSetType.CommonTypeIITRKPER)
                    trakricRecord = trkPerField.GetIntraTopSetRecord("CommonTypeIITrunkingPersonality");
            }

            if (trakricRecord == null)
                return null;

            IRefField trkericField = null;
            if (ascTopSetType == TopSetType.ASTRO25TRKPER)
                trkericField = trakricRecord.GetField("TrkPerGeneralSystem_A9237") as IRefField;

            if (ascTopSetType == TopSetType.CommonTypeIITRKPER)
                trkericField = trakricRecord.GetField("TrkPerGeneralSystem_A9237") as IRefField;

            if (trkericField == null)
                return null;

            IRecord trksysRecord = trkericField.SelRecord;

            // A personality with no selected system has no FNE record to reach, so the method
            // stops here.
            if (trksysRecord == null) return null;

            IRefField fneField = null;
            if (ascTopSetType == TopSetType.ASTRO25TRKPER)
                fneField = trksysRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;

            if (ascTopSetType == TopSetType.CommonTypeIITRKPER)
                fneField = trksysRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;

            if (fneField == null)
                return null;

            return fneField.SelRecord;
        }
        #endregion
    }
}
