/*
 * Builds a record set for one structure node and attaches it under a parent set, using cached
 * structure data and attribute services to fill in its limits, type and flags. Create first
 * decides whether the set belongs in the document at all. It returns null when the set is dropped
 * by product family or unsupported by original version. It returns an existing child of the same
 * name instead of making a duplicate. The private helpers each derive one property from the
 * document mode and the node's name or relationship type. A new set is added to its parent before
 * its dependencies are attached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BL.Constructor.Attribute;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;
using BL.Utility;
namespace BL.Constructor.Service
{
    /// <summary>
    /// Create Recordset based on structure
    /// </summary>
    internal class RecSetCreator
    {
        public RecSetCreator(PACType pacType)
        {
            curPac = pacType;
        }

        /// <summary>
        /// Context must be the parent ISet. The result is null when the set is skipped, the
        /// existing child when one is already present, and otherwise a new set added to context.
        /// </summary>
        public ISet Create(DBNode dbStruct, object context)
        {
            ISet curSet = context as ISet;
            // The cache indexer is used only after ContainsKey succeeds, so its embedded-resource
            // fallback is never reached here; a name missing from the cache gives null.
            DBNode dbStructWithoutChilds = StructureCache.GetSetsStructureWithoutChildNode(curPac).ContainsKey(dbStruct.Name) ?
                                              StructureCache.GetSetsStructureWithoutChildNode(curPac)[dbStruct.Name, curPac]
                                                                     : null;
            Debug.Assert(null != dbStructWithoutChilds, "Get structure failed.");
            // In sandbox mode, a non-reference set whose product family bits share nothing with
            // the document's product line is dropped entirely. Configs is always kept, and
            // reference sets pass on to be tiered out below.
            if (string.IsNullOrEmpty(dbStruct.Name) ||
                (null != dbStructWithoutChilds &&
                 curSet.Document.DocMode == DocMode.SandBox &&
                 GetRecSetType(dbStruct.Name, dbStructWithoutChilds) != SetType.Reference &&
                 dbStructWithoutChilds.Name != "Configs" &&
                (dbStructWithoutChilds.ProductFamily & (long)curSet.Document.ProductLine) == 0))
            {
                return null;
            }

            Dictionary<ProductFamily, string> versionDic;
            DBNode dbNodeForCheckingOriginalVersion = dbStructWithoutChilds;

            versionDic = OriginalVersionUtility.GetRecsetOriginalVerion(
                curPac,
                ((ProductFamily)dbNodeForCheckingOriginalVersion.ProductFamily) & BL.Utility.Extension.GetProductFamiliesEnum(curPac),
                dbStruct.Name);

            // The root node is exempt from the original-version check. Under any other parent, a
            // set that is unsupported in the versions found for its masked product families is
            // skipped.
            if (!curSet.IsTheRootNode() && 
                false == OriginalVersionUtility.CheckRecsetIfSupportted(((ProductFamily)dbNodeForCheckingOriginalVersion.ProductFamily) & BL.Utility.Extension.GetProductFamiliesEnum(curPac), versionDic))
            {
                return null;
            }

            IRecSet curRecSet = curSet.GetChild(dbStruct.Name) as IRecSet;
            // Returning the existing child keeps repeated calls from adding the same set twice.
            if (null != curRecSet)
            {
                return curRecSet;
            }

            int maxOccur = this.GetMaxNumber(curSet.Document.DocMode, dbStructWithoutChilds);

            curRecSet = ElementFactorySingleton.Factory.CreateRecSet(dbStruct.Name, 0, maxOccur);
            curRecSet.AlwaysInVisible = !dbStructWithoutChilds.IsVisible;
            curRecSet.MaxPoolNum = GetMaxPoolNumber(curSet.Document.DocMode, dbStructWithoutChilds);
            curRecSet.IsVirtual = dbStructWithoutChilds.Nature == NatureType.Virtual.ToString();
            curRecSet.IsRadioSpecific = dbStructWithoutChilds.Nature == NatureType.RadioSpecific.ToString();
            curRecSet.RecSetType = GetRecSetType(dbStruct.Name, dbStructWithoutChilds);
            curRecSet.RecSetNatureType = (NatureType)Enum.Parse(typeof(NatureType), dbStructWithoutChilds.Nature);
            curRecSet.ResideProductFamily = ((ProductFamily)dbStructWithoutChilds.ProductFamily);

            curRecSet.IsShareableSet = dbStructWithoutChilds.Shareable;
            curRecSet.IgnoreMinNumValidation = IsNeed2IgnoreMinNumValidationInEditMode(dbStruct.Name);
            // A reference set inside a weak-type pool is flagged as embedded. A top set opened on
            // its own (set mode) sits under the root, which is no record set and no pool.
            if (curRecSet.RecSetType == SetType.Reference && !curSet.IsTheRootNode())
            {
                if ((curSet as IRecSet).IsWeakTypePool)
                {
                    curRecSet.IsEmbeddedWeakTypePool = true;
                }
            }

            curRecSet.IsMandatory = BLAttrService.Instance(curPac).GetMandatoryRecsets().Contains(curRecSet.Name);
            curRecSet.WeakTypeFieldName = BLLoaderFactory.Instance(curPac).RetrieveTypeField(curRecSet.Name);
            curRecSet.IsWeakTypePool = BLAttrService.Instance(curPac).GetRecsetIsSharePoolNumber(curRecSet.Name);

            SetShareRecordNumber(curRecSet);

            // Only reference sets can reach this case, because non-reference sets matching it
            // already returned null above. They stay in the tree but are marked tiered out.
            if (curSet.Document.DocMode == DocMode.SandBox &&
                 dbStructWithoutChilds.Name != "Configs" &&
                (dbStructWithoutChilds.ProductFamily & (long)curSet.Document.ProductLine) == 0)
            {
                curRecSet.TieredOut = true;
            }

            ProcessPhonexRecset(curSet, curRecSet);

            // The set is added to its parent before AttachRecSet runs on it.
            curSet.AddChild(curRecSet);
            new AttachDepUtility(this.curPac, null).AttachRecSet(curRecSet);

            return curRecSet;
        }

        /// <summary>
        /// Hides the new set and marks it not applicable when the mode-specific Phoenix check
        /// matches the document's product line and the set's product family.
        /// </summary>
        static void ProcessPhonexRecset(ISet parentSet, IRecSet newSet)
        {
            bool isPhonex = false;
            if (parentSet.Document.DocMode == DocMode.SetMode)
            {
                isPhonex = PhoenixTempRemove.IsElementUsedforPhoenixOnlyUponSetMode(parentSet.Document.ProductLine, newSet.ResideProductFamily);
            }
            else
            {
                isPhonex = PhoenixTempRemove.IsElementUsedPhoenixOnlyUponConfigurationMode(parentSet.Document.ProductLine, newSet.ResideProductFamily);
            }
            
            if (isPhonex)
            {
                ((INode)newSet).Visible = false;
                newSet.Applicable = false;
            }
        }

        private bool IsNeed2IgnoreMinNumValidationInEditMode(string recsetName)
        {
            List<FixupSetDesc> fixupMinNumInvalidSets = RecsetSetting.GetRecsetSettings(curPac).FixupMinNumInvalidSets;

            // Without a configured fixup list, min-number validation is never ignored. Otherwise
            // it is ignored when any entry names this record set.
            if (null == fixupMinNumInvalidSets)
                return false;

            return fixupMinNumInvalidSets.Exists(x => x.RecsetName == recsetName);
        }
        private void SetShareRecordNumber(IRecSet set)
        {
            // The set takes the whole list of the first group that names it, so sets in one group
            // share the same list. A set in no group is left unchanged.
            List<ShareRecNumSetDesc> shareSetList = BLAttrService.Instance(curPac).GetShareRecNumSets();

            ShareRecNumSetDesc shareSet = shareSetList.FirstOrDefault(t => t.SetList.Contains(set.Name));
            if (null != shareSet)
            {
                set.ShareRecNumSetLst = shareSet.SetList;
            }
        }

        /// <summary>
        /// Get Max Number of recordset in sandbox mode
        /// </summary>        
        private int GetMaxNumber(DocMode docMode, DBNode curNode)
        {
            // For example, a OneToOne set named Foo gets 5000 in sandbox mode and a Tier0 set gets
            // 1. Any mode other than sandbox gets int.MaxValue, even for Configs.
            int maxNumber = curNode.Name == "Configs" ? 1 : 5000;

            //For set mode, No limitation.
            if (DocMode.SandBox == docMode)
            {
                if (curNode.Type == RelationShipType.Tier0.ToString())
                {
                    maxNumber = 1;
                }
            }
            else
            {
                maxNumber = int.MaxValue;
            }

            return maxNumber;
        }

        /// <summary>
        /// The pool count is limited to 1 only for Tier0 sets in sandbox mode; every other case is
        /// unbounded.
        /// </summary>
        private int GetMaxPoolNumber(DocMode docMode, DBNode curNode)
        {
            if (DocMode.SandBox == docMode)
            {
                if (curNode.Type == RelationShipType.Tier0.ToString())
                {
                    return 1;
                }

                return int.MaxValue;
            }
            else
            {
                return int.MaxValue;
            }
        }

        /// <summary>
        /// The Configs name is checked first, so Configs is a GlobalSet whatever its relationship
        /// type. OneToOne and Tier0 give Contain, and any other type string gives Reference.
        /// </summary>
        private SetType GetRecSetType(string setName, DBNode structure)
        {
            if (setName == "Configs")
            {
                return SetType.GlobalSet;
            }
            else if (structure.Type == RelationShipType.OneToOne.ToString() || structure.Type == RelationShipType.Tier0.ToString())
            {
                return SetType.Contain;
            }
            else
            {
                return SetType.Reference;
            }
        }

        private PACType curPac;
    }
}
