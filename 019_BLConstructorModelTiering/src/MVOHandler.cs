/*
 * Applies model tiering to configuration documents, record sets and definition records, and
 * answers option, version and model-number queries for a single PACType. Most document-changing
 * methods follow the same path. They build a fresh IModelTiering through
 * ModelTieringUtility.CreateInstance, filter the definition structure with ApplyDefStructure, walk
 * the tree with visitors, and finally stamp Document.CodeplugVersion. Query methods build a new
 * SelectMVOFactory or OptionMismatchFactory instance on every call and pass its result back.
 * ApplyDefStructure and the recursive ResetRecsetVisibility share two instance fields, so two
 * overlapping ApplyDefStructure calls on one instance would use the same visibility state. Most
 * methods let a CommonException pass through unchanged and wrap any other exception in a
 * CommonException carrying a method-specific CommonErrorCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Constructor.ModelTiering.Engine;
using BL.Utility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.ModelTiering.Factory;

namespace BL.Constructor.ModelTiering
{
    /// <summary>
    /// Holds one PACType for its whole lifetime and builds a new tiering or factory object inside
    /// each call, so nothing computed by one call is reused by the next.
    /// </summary>
    public class MVOHandler : IMVOHanlder
    {
        /// <summary>
        /// Set once in the constructor. Passed to every CreateInstance call, and asked for its
        /// product families in GetMaxSupportedReleaseVersion.
        /// </summary>
        private PACType curPac;
        /// <summary>
        /// Maps a record set name to the visibility computed for it during one
        /// ResetRecsetVisibility pass. ApplyDefStructure replaces it before each top record set.
        /// Names must be unique within one subtree, because Dictionary.Add throws on a repeated key
        /// and that exception surfaces wrapped in a CommonException.
        /// </summary>
        private Dictionary<string, bool> recsetVisibilityState = new Dictionary<string, bool>();
        /// <summary>
        /// A sticky flag for one pass. Once any visible, non-common field sets it to true, every
        /// record set finished later in the same pass is marked visible, whatever its own fields
        /// are.
        /// </summary>
        private bool childNodeIsVisible = false;

        /// <summary>
        /// The PAC type fixed here decides which tiering and factory implementations every later
        /// call receives.
        /// </summary>
        public MVOHandler(PACType pacType)
        {
            curPac = pacType;
        }

        /// <summary>
        /// Filters one definition record against the entry. The tiering object is built from the
        /// record's own document, and the version is stamped on that same document.
        /// </summary>
        public void ApplyDefStructureMVO(IRecord defRecord, MVOEntry mvoEntry, ActionTypes actionType)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ApplyDefStructureMVO");
            performanceTracer.StartWatch();

            try
            {
                // The action type is forwarded unchanged, so the caller decides which tiering
                // behaviour CreateInstance selects.
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, defRecord.Document, mvoEntry, actionType);
                ApplyDefStructure(defRecord, mtf);
                // The version text is written only when the entry, its Version and Version.version
                // are all non-null; otherwise the string is empty. For example, a null mvoEntry
                // leaves CodeplugVersion as "", wiping any earlier value.
                defRecord.Document.CodeplugVersion = mvoEntry != null && mvoEntry.Version != null && mvoEntry.Version.version != null
                                            ? mvoEntry.Version.ToString()
                                            : string.Empty;

                performanceTracer.StopWatch();
            }
            catch (CommonException)
            {
                // A CommonException is rethrown as is, so its original error code reaches the
                // caller.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, including the plain Exception thrown by ApplyDefStructure,
                // becomes a CommonException with MVOHandlerApplyMVO and the original exception as
                // its inner exception.
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// Batch form. One tiering object, built from the first record's document, is shared by
        /// every record in the list.
        /// </summary>
        public void ApplyDefStructureMVO(List<IRecord> defRecords, MVOEntry mvoEntry, ActionTypes actionType)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ApplyDefStructureMVO");
            performanceTracer.StartWatch();

            try
            {
                // An empty list makes defRecords[0] throw ArgumentOutOfRangeException, which the
                // generic catch wraps into a CommonException.
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, defRecords[0].Document, mvoEntry, actionType);
                // The records are filtered in list order with the same tiering instance. Each
                // ApplyDefStructure call resets the shared visibility fields for every top record
                // set it handles.
                foreach (IRecord defRecord in defRecords)
                {
                    ApplyDefStructure(defRecord, mtf);
                }

                // Only the first record's document receives the version stamp.
                defRecords[0].Document.CodeplugVersion = mvoEntry != null && mvoEntry.Version != null && mvoEntry.Version.version != null
                                            ? mvoEntry.Version.ToString()
                                            : string.Empty;

                performanceTracer.StopWatch();
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// Applies tiering properties to a whole new record, including its data rather than only
        /// its structure, and returns the same record instance.
        /// </summary>
        public IRecord ApplyMVOForNewRecord(IRecord record, MVOEntry mvoEntry, ActionTypes actionType)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ApplyMVOForNewRecord");
            performanceTracer.StartWatch();

            try
            {
                // This check sits inside the try, so the ArgumentNullException reaches the generic
                // catch and reaches the caller as a CommonException with MVOHandlerApplyMVO.
                if (record == null)
                {
                    throw new ArgumentNullException();
                }

                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, record.Document, mvoEntry, actionType);

                // The using block disposes the visitor as soon as the walk finishes, before the
                // version is stamped.
                using (ApplyMVOPropertyVisitor v = new ApplyMVOPropertyVisitor(mtf))
                {
                    record.Accept(v);
                }
                record.Document.CodeplugVersion = mvoEntry != null && mvoEntry.Version != null && mvoEntry.Version.version != null
                                            ? mvoEntry.Version.ToString()
                                            : string.Empty;

                performanceTracer.StopWatch();

                return record;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// The main pipeline for a whole document. In order, it fixes the product family, filters
        /// the definition structure, visits the full tree, adds the virtual option model record,
        /// handles the action-specific clean-up, records the original version and stamps the
        /// version.
        /// </summary>
        public IBLDocument ApplyMVO(IBLDocument doc, MVOEntry mvo, ActionTypes actionType = ActionTypes.ACTION_APPLY_MVO)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ApplyMVO");
            performanceTracer.StartWatch();

            try
            {
                // A null entry is replaced by a new one that carries only the product family.
                // Because of this, the null test in the version stamp below always finds mvo
                // non-null.
                if (mvo == null)
                {
                    mvo = new MVOEntry { Productfamily = doc.ProductLine };
                }
                else
                {
                    // The caller's entry is changed in place: its Productfamily is always
                    // overwritten with the document's product line.
                    mvo.Productfamily = doc.ProductLine;
                }

                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, doc, mvo, actionType);

                // For ACTION_APPLY_MVO_FOR_HIGHER_SET the definition records are left unfiltered.
                // That action instead ends with ExecFixups further down.
                if (actionType != ActionTypes.ACTION_APPLY_MVO_FOR_HIGHER_SET)
                {
                    ApplyDefStructure(((IRecSetInternal)doc.ConfigurationSet).DefRecord, mtf);

                    // The radio set's definition record is filtered only in test mode, and only
                    // when the document has a radio set.
                    if (doc.IsTestMode && doc.RadioSet != null)
                    {
                        ApplyDefStructure(((IRecSetInternal)doc.RadioSet).DefRecord, mtf);
                    }
                }

                // The full-tree property visit runs after the definition records have been
                // filtered, with the same tiering instance.
                using (ApplyMVOPropertyVisitor v = new ApplyMVOPropertyVisitor(mtf))
                {
                    doc.Root.Accept(v);
                }

                // The virtual option model record is added after the property visit and before any
                // record deletion.
                VirtualSetUtility.AddOneRecordForVirtualOptionModel(doc, mvo);

                // Matching records are collected during the walk and deleted only after Accept
                // returns, so the tree is not changed while the visitor is still traversing it.
                if (actionType == ActionTypes.ACTION_APPLY_MVO_FOR_RULE_SPREADBACK) // Back to structure , so that RuleName can removed from this set
                {
                    using (FindNoNeed2PackRecordsVisitor visitor = new FindNoNeed2PackRecordsVisitor())
                    {
                        doc.Root.Accept(visitor);
                        foreach (var record in visitor.Records)
                        {
                            // Each record is removed through its own record set, so records can be
                            // deleted from different sets in a single loop.
                            record.RecSet.DelRecord(record);
                        }
                    }
                }

                // Fixups run only for the higher-set action, the same action that skipped the
                // definition filtering above.
                if (actionType == ActionTypes.ACTION_APPLY_MVO_FOR_HIGHER_SET)
                {
                    ExecFixups(doc);
                }
                // The original version is recorded against the PAC before CodeplugVersion is
                // overwritten below.
                doc.SetOriginalVersion(curPac);

                doc.CodeplugVersion = mvo != null && mvo.Version != null && mvo.Version.version != null
                                            ? mvo.Version.ToString()
                                            : string.Empty;

                performanceTracer.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// Reapplies the original entry to a document's special sets through a dedicated visitor. A
        /// null original entry makes this a no-op. Unlike most methods here, it has no performance
        /// tracer.
        /// </summary>
        public void ApplyOriginalMVOForSepcialSet(IBLDocument doc, MVOEntry originalMVO)
        {
            // Add for special set workflow, TC will always deal with single set.
            // In RE/RSS, when change mode to CP, then back to RE/RSS, so RE or RSS will be applied.
            // In TC, no problem, as TC always use MTF
            // In SST, there are some issues found and are solved by this function.
            if (originalMVO == null)
            {
                return;
            }

            try
            {
                // ACTION_GET_OPTIONS is passed as the action, whatever action produced the
                // document.
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, doc, originalMVO, ActionTypes.ACTION_GET_OPTIONS);

                using (ApplyOrignalMVOForSpecialSetVisitor visitor = new ApplyOrignalMVOForSpecialSetVisitor(mtf))
                {
                    doc.Root.Accept(visitor);
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// Walks the whole tree with ApplyNewTopRecordVisitor. It is called at the end of ApplyMVO
        /// for the higher-set action and of FillMissedRecordsByMVO.
        /// </summary>
        private static void ExecFixups(IBLDocument doc)
        {
            using (ApplyNewTopRecordVisitor newTopRecordVisitor = new ApplyNewTopRecordVisitor())
            {
                doc.Root.Accept(newTopRecordVisitor);
            }        
        }       

        /// <summary>
        /// Forwards the entry to the tiering object as given. Unlike GetPCIFieldsByFirmware, it
        /// does not overwrite Productfamily first.
        /// </summary>
        public List<string> GetPCIFields(IBLDocument doc, MVOEntry mvo)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetPCIFields");
            performanceTracer.StartWatch();

            try
            {
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, doc, mvo, ActionTypes.ACTION_GET_PCI_FIELDS);
                List<string> res = mtf.GetPCIFields();
                 
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public List<KeyValuePair<string, bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetPCIFieldsByFirmware");
            performanceTracer.StartWatch();

            try
            {
                // This mutates the caller's entry. A null mvo throws NullReferenceException here,
                // which is wrapped with MVOHandlerGetPCIFields.
                mvo.Productfamily = doc.ProductLine;
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, doc, mvo, ActionTypes.ACTION_GET_PCI_FIELDS);
                // The firmware version goes straight to GetPCIBitsToBeSet. Each pair in the result
                // links a field name to a flag.
                List<KeyValuePair<string, bool>> res = mtf.GetPCIBitsToBeSet(firmwareVersion);

                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Completes a document against the entry. The steps run in a fixed order: filter the
        /// definition structure, fill from the whole tree, remove packing nodes, delete records not
        /// to be packed, apply fixups, add the virtual record and stamp the version.
        /// </summary>
        public IBLDocument FillMissedRecordsByMVO(IBLDocument doc, MVOEntry mvo, ActionTypes actionType)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("FillMissedRecordsByMVO");
            performanceTracer.StartWatch();

            try
            {
                if (mvo == null)
                {
                    // A null entry is rejected inside the try, so it surfaces as a CommonException
                    // with MVOHandlerFillMissedRecordsByMVO.
                    throw new ArgumentNullException();
                }

                mvo.Productfamily = doc.ProductLine;

                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, doc, mvo, actionType);

                // Only the configuration set's definition record is filtered here. The radio set
                // is not, even in test mode, unlike in ApplyMVO.
                ApplyDefStructure(((IRecSetInternal)doc.ConfigurationSet).DefRecord, mtf);

                // The action type goes to the visitor as well as to the tiering object.
                using (FillMissedRecordsByMVOVisitor v = new FillMissedRecordsByMVOVisitor(mtf, actionType))
                {
                    doc.Root.Accept(v);
                    // This is the second call to RemoveNodeFromStructureForPacking in this method,
                    // since ApplyDefStructure already ran it once. This call comes after the fill
                    // visitor's walk.
                    mtf.RemoveNodeFromStructureForPacking(doc);
                }

                // Deletion happens after the walk has finished, for the same reason as in
                // ApplyMVO: the tree must not change during traversal.
                using (FindNoNeed2PackRecordsVisitor visitor = new FindNoNeed2PackRecordsVisitor())
                {
                    doc.Root.Accept(visitor);
                    foreach (var record in visitor.Records)
                    {
                        record.RecSet.DelRecord(record);
                    }
                }

                ExecFixups(doc);
                VirtualSetUtility.AddOneRecordForVirtualOptionModel(doc, mvo);

                // mvo is known to be non-null here, so only the Version checks can pick the empty
                // string.
                doc.CodeplugVersion = mvo != null && mvo.Version != null && mvo.Version.version != null
                                            ? mvo.Version.ToString()
                                            : string.Empty;
                performanceTracer.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerFillMissedRecordsByMVO, e);
            }
        }

        /// <summary>
        /// Applies tiering to a single record set. It neither sets Productfamily nor filters any
        /// definition structure.
        /// </summary>
        public IRecSet ApplyMVORecSet(IRecSet recSet, MVOEntry mvo, ActionTypes actionType = ActionTypes.ACTION_APPLY_MVO)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ApplyMVORecSet");
            performanceTracer.StartWatch();

            try
            {
                // The tiering object is built from the document that owns the record set, and that
                // document also receives the version stamp.
                IModelTiering mtf = ModelTieringUtility.CreateInstance(curPac, recSet.Document, mvo, actionType);

                using (ApplyMVOPropertyVisitor v = new ApplyMVOPropertyVisitor(mtf))
                {
                    recSet.Accept(v);
                }

                recSet.Document.CodeplugVersion = mvo != null && mvo.Version != null && mvo.Version.version != null
                                            ? mvo.Version.ToString()
                                            : string.Empty;


                performanceTracer.StopWatch();

                return recSet;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerApplyMVO, e);
            }
        }

        /// <summary>
        /// Using ApplyDefStructure's way to handle ResetRecsetVisibility
        /// In ETC project , root set's DefRecords will lead to accept visitor performance Issue, while this issue will not happen in CPS.
        /// </summary>
        /// <param name="defRecord">input DefRecord</param>
        private void ApplyDefStructure(IRecord defRecord, IModelTiering mtf)
        {
            // Throws a plain Exception. Every caller catches it in its generic handler and
            // rethrows it as a CommonException.
            if (defRecord == null || mtf == null)
                throw new Exception("Apply MVO for default structure failed. ");

            // The two virtual sets are matched by exact, case-sensitive name. They skip pruning,
            // the property visit and the visibility reset.
            if (defRecord.RecSet.Name == "VirtualRadioModel" || defRecord.RecSet.Name == "VirtualRadioOptions") // virtual set always visible, no need to perform filter
                return;

            // Packing removal runs before the structure-only property visit, so the visitor only
            // sees the nodes that remain.
            mtf.RemoveNodeFromStructureForPacking(defRecord.Document);
            using (var v = new ApplyMVOPropertyVisitor(mtf))
            {
                // AcceptStructureOnly is used rather than Accept, so the visitor walks the
                // definition structure alone.
                defRecord.AcceptStructureOnly(v);
            }

            List<IRecSet> recsets = null;
            using (var listAllTopRecsetsVisitrelative = new ListAllTopRecsetsVisitor())
            {
                // A full Accept with ListAllTopRecsetsVisitor collects the record sets it finds
                // into Res. Each one becomes the root of its own visibility pass.
                defRecord.Accept(listAllTopRecsetsVisitrelative);
                recsets = listAllTopRecsetsVisitrelative.Res;
            }

            foreach (IRecSet rs in recsets)
            {
                // Both the dictionary and the flag start fresh for each top record set, so one
                // subtree's result cannot make the next one visible.
                recsetVisibilityState = new Dictionary<string, bool>();
                childNodeIsVisible = false;
                ResetRecsetVisibility(rs);
            }
        }

        /// <summary>
        /// visit node by recusive way.
        /// As the one closed to root  is visit first, so visitlatestversion must be visited secondly.
        /// Logical is determined by Recset visibility 's value of child record set.
        /// </summary>
        /// <param name="node">input defrecord</param>
        private void ResetRecsetVisibility(INode node)
        {
            // Visits depth-first in post-order. Every child of a record set's definition record is
            // handled before that record set's own visibility is decided, so child results are
            // already in recsetVisibilityState.
            if (node is IRecSet)
            {
                IRecSet recSet = node as IRecSet;
                
                // Recursion follows DefRecord.Children, so it moves from each record set to the
                // children of its definition record.
                foreach (INode childRecordNode in ((recSet as IRecSetInternal).DefRecord).Children)
                {
                    ResetRecsetVisibility(childRecordNode);
                }

                // Only the direct child record sets matter for the lookup below. Field children
                // affect the result only through childNodeIsVisible.
                List<INode> childRecSets =
                    ((recSet as IRecSetInternal).DefRecord).Children.Where(t => t is IRecSet).ToList();
                
                if (childRecSets != null && childRecSets.Count > 0)
                {
                    // A child record set that was never recorded counts as hidden. Example: a top
                    // set A has, in order, a tiered-out field f1, a set B holding one visible
                    // field g, and a set C whose fields are all tiered out. f1 changes nothing. g
                    // sets the flag, so B becomes true. C inherits the still-true flag and also
                    // becomes true. A then finds B is true and becomes visible.
                    INode res = childRecSets.FirstOrDefault(t => recsetVisibilityState.ContainsKey(t.Name) && recsetVisibilityState[t.Name]);
                    
                    recSet.Visible = res != null || childNodeIsVisible;
                    // The entry is keyed by name, so a parent's lookup in the line above finds
                    // this result.
                    recsetVisibilityState.Add(recSet.Name, res != null || childNodeIsVisible);
                }
                else
                {
                    // A record set with no child record sets depends only on the flag, which may
                    // already have been set by fields visited earlier in the pass.
                    recSet.Visible = childNodeIsVisible;
                    recsetVisibilityState.Add(recSet.Name, childNodeIsVisible);
                }
            }
            else
            {
                // A field counts only when it is not tiered out and IsCommonField is false for its
                // name. The flag is only ever set to true here, never back to false.
                if (node.TieredOut == false && node.Name.IsCommonField() == false)
                {
                    childNodeIsVisible = true;
                }
            }
        }

        /// <summary>
        /// Builds a fresh SelectMVOFactory for the PAC and returns its option list for the model as
        /// is.
        /// </summary>
        public List<HOption> GetAvailableOptions(MVOEntry mvoEntry)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetAvailableOptions");
            performanceTracer.StartWatch();

            try
            {
                List<HOption> res = SelectMVOFactory.CreateInstance(curPac).GetAvailableOptionForModel(mvoEntry);

                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Passes modelNumber to the factory. This method has no tracer and no catch, so factory
        /// exceptions reach the caller exactly as thrown.
        /// </summary>
        public List<string> GetAvailableOptionForTest(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region)
        {
            return SelectMVOFactory.CreateInstance(curPac).GetAvailableOptionForTest(modelNumber);
        }

        /// <summary>
        /// Converts the factory's option descriptions into new HOption objects, copying only
        /// OptionID and OptionTag. An empty description list gives an empty result.
        /// </summary>
        public List<HOption> GetASTROFeatureList(string modelNumber, string flashCode)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetASTROFeatureList");
            performanceTracer.StartWatch();

            try
            {
                List<HOption> res = new List<HOption>();

                List<OptionDesc> optionDescs = SelectMVOFactory.CreateInstance(curPac).GetHOptions(modelNumber, flashCode);
                foreach (OptionDesc optionDesc in optionDescs)
                {
                    res.Add(
                        new HOption
                        {
                            OptionID = optionDesc.OptionID,
                            OptionTag = optionDesc.OptionTag
                        });
                }

                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Maps each option ID to its field name. A repeated OptionID makes Add throw
        /// ArgumentException, which is wrapped with MVOHandlerGetPCIFields.
        /// </summary>
        public Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode)
        {
            //Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetOptionsFieldName");
            performanceTracer.StartWatch();

            try
            {
                var res = new Dictionary<string, string>();

                List<OptionDesc> optionDescs = SelectMVOFactory.CreateInstance(curPac).GetHOptions(modelNumber, flashCode);
                foreach (OptionDesc optionDesc in optionDescs)
                {
                    res.Add(optionDesc.OptionID, optionDesc.OptionFieldName);
                }

                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Converts each supported version's value string into a BLVersion, keeping the factory's
        /// order.
        /// </summary>
        public IList<BLVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            try
            {
                IList<BLVersion> blVersions = SelectMVOFactory.CreateInstance(curPac).GetSupportedVersions(productFamily).Select(t => new BLVersion(t.value)).ToList<BLVersion>();

                return blVersions;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Returns the highest supported version, or a default-constructed BLVersion when none is
        /// supported.
        /// </summary>
        public BLVersion GetMaxSupportedVersion(ProductFamily productFamily)
        {
            try
            {
                // Failures in GetSupportedVersions already arrive as CommonException, so the first
                // catch below passes them through unchanged.
                var blVersions = GetSupportedVersions(productFamily);

                if (blVersions != null && blVersions.Count > 0)
                {
                    // The maximum is taken over the version member and then rebuilt through its
                    // ToString form into a new BLVersion.
                    var maxVersion = blVersions.Select(t => t.version).Max();
                    return new BLVersion(maxVersion.ToString());
                }

                return new BLVersion();
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {                
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Finds the highest release string across every product family of the PAC and returns an
        /// empty string when there are none.
        /// </summary>
        public string GetMaxSupportedReleaseVersion()
        {
            try
            {
                List<ProductFamily> productFamilies = curPac.GetProductFamilies();

                string res = string.Empty;
                foreach (var productFamily in productFamilies)
                {
                    var releases = SelectMVOFactory.CreateInstance(curPac).GetSupportedVersions(productFamily).Select(t => t.release).ToList();
                    // Max on an empty string list returns null. String.Compare then ranks null
                    // below "", so that family leaves res unchanged.
                    var maxRelease = releases.Max();
                    // The comparison is ordinal, character by character. For example, "R9" beats
                    // "R10" because '9' is greater than '1'.
                    if (string.Compare(res, maxRelease, StringComparison.Ordinal) < 0)
                    {
                        res = maxRelease;
                    }
                }
                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Splits the product family into individual families with ConvertProductFamilyMassToList
        /// and works out one release string across them.
        /// </summary>
        public string GetMaxProductSupportedReleaseVersion(ProductFamily productFamily, BLVersion version = null)
        {
            try
            {
                List<ProductFamily> productFamilies = productFamily.ConvertProductFamilyMassToList();

                string res = string.Empty;
                foreach (var tempProductFamily in productFamilies)
                {
                    // With a specific, non-default version, the release comes from the first
                    // supported version whose major and middle parts match. A later family that
                    // also matches overwrites res, while a family with no match leaves it as it
                    // is.
                    if (version != null && version != BLVersion.DefaultBLVersion)
                    {
                        List<SupportVersion> tempVersions = SelectMVOFactory.CreateInstance(curPac).GetSupportedVersions(tempProductFamily);
                        foreach (var supportVersion in tempVersions)
                        {
                            if (version.EqualsMajMid(new BLVersion(supportVersion.value)))
                            {
                                res = supportVersion.release;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Without a version, it falls back to the same ordinal highest-release
                        // search used by GetMaxSupportedReleaseVersion, limited to these families.
                        var releases = SelectMVOFactory.CreateInstance(curPac).GetSupportedVersions(tempProductFamily).Select(t => t.release).ToList();
                        var maxRelease = releases.Max();
                        if (string.Compare(res, maxRelease, StringComparison.Ordinal) < 0)
                        {
                            res = maxRelease;
                        }
                    }
                }
                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            try
            {
                // Passes the arguments straight to the factory and returns its list unchanged.
                return SelectMVOFactory.CreateInstance(curPac).GetProductIdentifierList(productFamily, version, region);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region)
        {
            try
            {
                IList<string> res = null;
                // "NOMVO" is matched case-insensitively. It returns an empty list without creating
                // a factory.
                if (string.Equals(productIdentifier, "NOMVO", StringComparison.OrdinalIgnoreCase))
                {
                    res = new List<string>();
                }
                else
                {
                    res = SelectMVOFactory.CreateInstance(curPac).GetModelNumberList(productFamily, version, productIdentifier, region);
                }

                return res;
                
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry)
        {
            try
            {
                // Returns the factory's option list for the model unchanged.
                List<HOption> featureList = SelectMVOFactory.CreateInstance(curPac).GetAvailableOptionForModel(mvoEntry);
                return featureList;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry, DeviceInfo devInfo)
        {
            try
            {
                // Makes the same factory call as the single-argument overload above.
                List<HOption> featureList = SelectMVOFactory.CreateInstance(curPac).GetAvailableOptionForModel(mvoEntry);
                return featureList;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            // A null document returns null straight away, without creating a factory.
            if (doc == null)
            {
                return null;
            }
            try
            {
                MVOEntry mvo = SelectMVOFactory.CreateInstance(curPac).GetMVOEntryFromBLDocument(doc);
                return mvo;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetMVOEntryFromBLDocument, e);
            }
        }

        public bool CheckModelNumberInModelGroup(ProductFamily productFamily, string modelNumber, string aliasName)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("CheckModelNumberInModelGroup");
            performanceTracer.StartWatch();

            try
            {
                // Forwards to the factory's alias-map check and returns its answer unchanged.
                bool res = SelectMVOFactory.CreateInstance(curPac).CheckModelNumberInAliasMap(productFamily, modelNumber, aliasName);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public bool CheckAliasIsTure(MVOEntry mvo, string aliasName)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("CheckAliasIsTure");
            performanceTracer.StartWatch();

            try
            {
                // The alias check is delegated to the factory together with the whole entry.
                bool res = SelectMVOFactory.CreateInstance(curPac).CheckAliasIsTure(mvo, aliasName);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName, MVOEntry mvoEntry)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetMTFData");
            performanceTracer.StartWatch();

            try
            {
                // A null document is passed in, so this tiering object works only from the entry
                // and the requested field names.
                var mtf = ModelTieringUtility.CreateInstance(curPac, null, mvoEntry, ActionTypes.ACTION_GET_OPTIONS);

                var res = mtf.GetMTFData(fieldsName);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion Version)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetFPSFieldsName");
            performanceTracer.StartWatch();

            try
            {
               // The entry and the version are passed to the factory separately.
               var res = SelectMVOFactory.CreateInstance(curPac).GetFPSFieldsName(mvoEntry, Version);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ConvertFPSFieldsToGUIValue");
            performanceTracer.StartWatch();

            try
            {
                // Converts FPS field values into GUI values through the factory; the input
                // dictionary is passed as is.
                var res = SelectMVOFactory.CreateInstance(curPac).ConvertFPSFieldsToGUIValue(mvoEntry, fpsFieldsValue);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("GetFPSEnabledOptions");
            performanceTracer.StartWatch();

            try
            {
                // Failures other than CommonException are wrapped with
                // MVOHandlerApplyFPSToCodeplug.
                var res = SelectMVOFactory.CreateInstance(curPac).GetFPSEnabledOptions(mvoEntry, fpsFieldsValue);

                // stop performance tracer
                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerApplyFPSToCodeplug, e);
            }
        }

        /// <summary>
        /// True when the flash code of the ASTRO entry enables every one of the H-options.
        /// </summary>
        public bool ValidateFlashcode(MVOEntry mvoEntry, List<string> hOptions)
        {
            ASTROMVOEntry astroEntry = mvoEntry as ASTROMVOEntry;
            // An entry that is not an ASTROMVOEntry is looked up with a null flash code.
            List<HOption> enabled = this.GetASTROFeatureList(mvoEntry.ModelNumber, astroEntry == null ? null : astroEntry.FlashCode);
            // A null or empty hOptions list gives true. Otherwise every tag must equal, exactly,
            // the OptionTag of some enabled option.
            return hOptions == null || hOptions.TrueForAll(option => enabled.Exists(item => item.OptionTag == option));
        }

        public bool ValidateModelNumberAndFlashcode(MVOEntry mvoEntry)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("ValidateModelNumberAndFlashcode");
            performanceTracer.StartWatch();

            try
            {
                // Validation runs on a tiering object built without a document, from the entry
                // alone.
                var mtf = ModelTieringUtility.CreateInstance(curPac, null, mvoEntry, ActionTypes.ACTION_GET_OPTIONS);

                bool isvalid = mtf.ValidateModelNumberAndFlashcode();

                // stop performance tracer
                performanceTracer.StopWatch();

                return isvalid;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerFpsValidateModelNumberandFlashcode, e);
            }
        }

        /// <summary>
        /// Builds a separate entry from the caller's entry plus the factory's FPS options, then
        /// sets possible FPS defaults on the document structure.
        /// </summary>
        public void SetPossibleFPSDefaultValue(IBLDocument doc, MVOEntry mvoEntry)
        {
            try
            {
                MVOEntry fpsMvoEntry = new MVOEntry();

                fpsMvoEntry.Productfamily = mvoEntry.Productfamily;
                fpsMvoEntry.Version = mvoEntry.Version;
                fpsMvoEntry.ModelNumber = mvoEntry.ModelNumber;
                fpsMvoEntry.Region = mvoEntry.Region;
                // A new Options list is created, so adding FPS options below does not change the
                // caller's Options list. Version is still the same reference.
                fpsMvoEntry.Options = new List<HOption>();
                if (mvoEntry.Options != null && mvoEntry.Options.Count > 0)
                {
                    fpsMvoEntry.Options.AddRange(mvoEntry.Options);
                }

                var fpsOptions = SelectMVOFactory.CreateInstance(curPac).GetFPSOptions();
                // The FPS options are appended after any options the model already has.
                fpsMvoEntry.Options.AddRange(fpsOptions);

                var mtf = ModelTieringUtility.CreateInstance(curPac, null, fpsMvoEntry, ActionTypes.ACTION_GET_OPTIONS);

                using (SetFieldPossibleFPSDefaultValueVisitor v = new SetFieldPossibleFPSDefaultValueVisitor(mtf))
                {
                    // Only the document structure is visited, not its record data.
                    doc.Root.AcceptStructureOnly(v);
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// Looks up a number for each named record set at the latest supported version and returns
        /// it keyed by name.
        /// </summary>
        public Dictionary<string, int> GetRecsetLatestVersionMinNumber(MVOEntry mvoEntry, List<string> recsetName)
        {
            try
            {
                if (mvoEntry == null)
                {
                    throw new ArgumentNullException();
                }
                // The caller's entry is changed: its Version is replaced with the product family's
                // highest supported version.
                mvoEntry.Version = GetMaxSupportedVersion(mvoEntry.Productfamily);
                var mtf = ModelTieringUtility.CreateInstance(curPac, null, mvoEntry, ActionTypes.ACTION_GET_OPTIONS);

                // Repeated names are removed before the lookup. A null name list makes Distinct
                // throw, and that exception is wrapped with MVOHandlerGetPCIFields.
                return mtf.GetRecsetNumber(recsetName.Distinct().ToList());
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        /// <summary>
        /// new optionmismatch check interface
        /// </summary>
        /// <param name="arg">RadioConfigurationSet and option list to check for mismatch (if no option list is available, set to NULL)</param>
        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg)
        {
            try
            {
                // Delegates the whole check to an OptionMismatchFactory instance for the PAC.
                return OptionMismatchFactory.CreateInstance(curPac).RadioOptionCheck(arg);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerGetPCIFields, e);
            }
        }

        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            // This method has no catch, so factory exceptions reach the caller unwrapped.
            return OptionMismatchFactory.CreateInstance(curPac).GetOptionsCollection(productFamily, serializedOptions);
        }

        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records)
        {
            // Performance Tracer
            PerformanceTracer performanceTracer = new PerformanceTracer("EvalutationMinimumOptionPerRecord");
            performanceTracer.StartWatch();

            // A null or empty list returns null, not an empty dictionary, and no factory is
            // created.
            if (records == null || records.Count == 0)
            {
                return null;
            }

            try
            {
                // Returns the factory's map from each record to its options collection.
                Dictionary<IRecord, OptionsCollection> res = OptionMismatchFactory.CreateInstance(curPac).EvalutationMinimumOptionPerRecord(records);

                performanceTracer.StopWatch();

                return res;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.MVOHandlerEvalutationMinimumOptionPerRecord, e);
            }
        }

        /// <summary>
        /// return message for mismatched options' ids
        /// </summary>
        /// <param name="doc">the information of the radio set</param>
        /// <param name="mismatchedOptionIds">a list containing optionsid in optionmismatched out</param>
        public List<String> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            // performance trace code
            PerformanceTracer performanceTracer = new PerformanceTracer("GetMessageForMismatchedOptions");
            performanceTracer.StartWatch();

            // A null or empty ID list returns a new empty list without creating a factory.
            if (mismatchedOptionIds == null || mismatchedOptionIds.Count == 0)
            {
                return new List<string>();
            }

            // This method has no try block, so factory exceptions reach the caller exactly as
            // thrown.
            List<String> res = OptionMismatchFactory.CreateInstance(curPac).GetMessageForMismatchedOptions(doc, mismatchedOptionIds);

            performanceTracer.StopWatch();

            return res;
        }
    }
}
