/*
 * Maps a CP record to the BL recsets it corresponds to and returns BLRecordDescriptor lists. The
 * default rule matches each CP field name against a prebuilt field-to-recset map and tags every
 * hit with the CP record's own index. The choice-map rule instead reads the feature identifiers in
 * the compile settings for the document's product line. It picks the feature set whose identifier
 * value equals the record's identifier field. It then computes the record's position among the
 * sibling records that select that same feature set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
using System.Linq.Expressions;
using BL.Compile.Service.Visitors;
using BL.Compile.Service.Callback;
using BL.Compile.Service.Utility;
using BL.Compile.Metadata.Service;
using BL.Compile.Metadata;
using System.Globalization;

namespace BL.Compile.Service
{
    //this default Resolver is about CPField
    //rule is for finding PAT in ultra case, CP's field name is same as one of BL's recset name.
    [BLRecsetResolver(productFamily: EntityModel.ProductFamily.NON_CHIP_PRODUCT_FAMILY)]
    public static class DefaultCPRecordResolver
    {
        //this method will return the recset and resolved flag by per CPField is existed in BLRirecd or not.
        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPRecord_Default(ICPRecord cpRec, IBLDocument blDoc, Dictionary<string, List<IRecSet>> field2RSMap)
        {
            // Matches from every field collect here first, all added as resolved, before any
            // descriptor is built.
            var maps = new List<MapRecset>();
            foreach (ICPField cpFld in cpRec.CPFields)
            {
                List<IRecSet> foundRecsetList = CallbackHelper.FindRecsetByFieldName4CPRecord(cpFld.FieldName, field2RSMap);
                CallbackHelper.AddRecSetList(maps, foundRecsetList, true);
            }

            var blRD = new List<BLRecordDescriptor>();
            // Every collected recset gets the same index, the CP record's Index, so all
            // descriptors point at one record position.
            maps.ForEach(s => CallbackHelper.AddBLRecDescriptor(blRD, s.recset, cpRec.Index));
            return blRD;
        }

        public static List<BLRecordDescriptor> FindMappedBLRecset_ClassifyByChoiceMap(ICPRecord cpRec, IBLDocument blDoc)
        {
            var blRecList = new List<BLRecordDescriptor>();
            bool found = false;
            // The record name without its trailing index is compared with
            // FeatureIdentifier.BlockName, so all records of one block share the same identifiers.
            string blRecName = CompileUtility.RemoveLastIndex(cpRec.Name);
            var featureIdList = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(blDoc.ProductLine).GetFeatureIdentifierList();
            foreach (FeatureIdentifier fid in featureIdList)
            {
                if (found)
                {
                    break;
                }

                if (fid.BlockName == blRecName)
                {
                    foreach (FeatureSetMap fsm in fid.FeatureSetMapList)
                    {
                        // Only the first FeatureSetMap whose value equals the record's identifier
                        // field is used, and the found flag then ends the outer loop. At most one
                        // descriptor is returned, and none if nothing matches.
                        if (MatchIdentifier(cpRec, fid.Name, fsm))
                        {
                            var recset = blDoc.Root.GetRecSetOfTopLevel(fsm.SetName);
                            int index = GetIndexForFeatureSet(cpRec, fid.Name, fsm, MatchIdentifier);

                            blRecList.Add(new BLRecordDescriptor { Recset = recset, Index = index });
                            found = true;
                            break;
                        }
                    }
                }                
            }
            return blRecList;
        }

        /// <summary>
        /// Both sides are converted to Int64 with the invariant culture before comparing, so the
        /// match is numeric rather than textual.
        /// </summary>
        private static bool MatchIdentifier(ICPRecord cpRec, string idName, FeatureSetMap fsm)
        {
            //The blField name is the rule.
            return Convert.ToInt64(cpRec[idName].CPValue, CultureInfo.InvariantCulture) == Convert.ToInt64(fsm.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Walks the parent block's records in order, counting those that satisfy checker, up to
        /// and including cpRec, and returns that count minus one: cpRec's zero-based position
        /// within its feature set. Example: siblings with identifier values 1, 2, 1 and fsm.Value 1
        /// give 0 for the first record and 1 for the third. Returns 0 if cpRec is not reached.
        /// </summary>
        private static int GetIndexForFeatureSet(ICPRecord cpRec, string idName, FeatureSetMap fsm, CheckMatchIdentifier checker)
        {
            int index = 0;
            foreach(ICPRecord rec in cpRec.Parent as ICPBlockType)
            {
                if(checker(rec, idName, fsm))
                {
                    index += 1;
                }

                // The operands are interface types, so this is a reference comparison and cpRec
                // must be the same object that its parent enumerates.
                if( rec == cpRec)
                {
                    return index - 1;
                }
            }

            return 0;
        }
    }
}
