using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using BL.Utility;
using BL.Constructor.Interface;
using BL.Core.Service;
using BL.Constructor.Attribute;
using BL.Constructor.ModelTiering;
using BL.Core.ConstraintsBuilder;
using BL.RFHooks;

namespace BL.Constructor.Service
{
    /// <summary>
    /// Builds documents and configuration structures for one PAC type, given at construction, with
    /// the MVO handler chosen for that type.
    /// </summary>
    public class BLLoaderUtility
    {
        public BLLoaderUtility(PACType pacType)
        {
            curPac = pacType;
            mvoHandler = MVOHandlerFactory.Instance(curPac);            
        }

        /// <summary>
        /// Determine whether this Buildiing block can be found in Document.  If it can be found, The method will return true, else return false.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="feature">Must not be null or empty string, must not contain wild character '*'. Can contain PSoc(#) symbol, can not be '#' only or contain '#' in none PSoc context</param>
        /// <param name="featureFullPath"></param>
        /// <param name="isRecursion">If the found one lies in Can be found in set, and isRecursion is false, the method will return false.  If the found one lies in add-in set, and isRecursion is true, the method will return true.</param>
        public bool IsContain(IBLDocument doc, string feature, string featureFullPath, bool isRecursion)
        {
            // A null document contains nothing, so the answer is false rather than an exception.
            if (null == doc)
            {
                return false;
            }

            // With no path, the search covers the whole document from the root.
            if (String.IsNullOrEmpty(featureFullPath))
            {
                using (FindSameSetVisitor visitor = new FindSameSetVisitor(feature, isRecursion))
                {
                    doc.Root.Accept(visitor);
                    return visitor.Exist;
                }
            }

            // If the path does not resolve to a record set, the feature is reported as absent.
            IRecSet parent = doc.Root.GetRecSetByAbsOrRelPath(featureFullPath);
            if (null == parent)
            {
                return false;
            }

            using(FindSameSetVisitor visitor = new FindSameSetVisitor(feature, isRecursion))
            {
                parent.Accept(visitor);
                return visitor.Exist;
            }
        }

        /// <summary>
        /// Append depend sets of the set.
        /// </summary>
        /// <param name="setName">The set will be expanded.</param>
        /// <param name="doc">The Document to append the structure of the set and its depend sets.</param>
        /// <param name="mvo">The MVO will be applied to the set and its depend sets.</param>
        /// <param name="actionType"></param>
        public void AppendDependSets(string setName, IBLDocument doc, MVOEntry mvo, ActionTypes actionType)
        {
            // Depend sets are only appended for set-mode documents; every other mode returns
            // without changes.
            if (doc.DocMode != DocMode.SetMode)
            {
                return;
            }

            //Top level sets must exist.
            IRecSet curRecSet = doc.Root.GetRecSetOfTopLevel(setName);
            // The named set must already be a top-level set in the document; a missing one is an
            // error, not a no-op.
            if (null == curRecSet)
            {
                throw new Exception(String.Format(CultureInfo.InvariantCulture, "Recset {0} not found.", setName));
            }

            //Get child recsets
            List<IRecSet> childRecsets = null;
            using (FindChildRecsetVisitor visitor = new FindChildRecsetVisitor())
            {
                // Only the structure is walked, so child record sets are collected without
                // visiting record instances.
                curRecSet.AcceptStructureOnly(visitor);
                childRecsets = visitor.ChildRecsets;
            }

            foreach (IRecSet childRecSet in childRecsets)
            {
                AppendDependSetsHelper(childRecSet.Name, doc, mvo, actionType);
            }
        }

        /// <summary>
        /// Helper method for AppendDependSets
        /// </summary>
        private void AppendDependSetsHelper(string setName, IBLDocument doc, MVOEntry mvo, ActionTypes actionType)
        {
            // Sets with no entry in the depend-set map end the recursion here.
            if (BLAttrService.Instance(curPac).GetDependSetMap().ContainsKey(setName))
            {
                foreach (string dependSet in BLAttrService.Instance(curPac).GetDependSetMap()[setName])
                {
                    DBNode dependSetStructure = StructureCache.GetStructureWithChildNode(dependSet, curPac);
                    // Only one-to-one or Tier0 depend sets can be added at the top level; any
                    // other relationship type throws before the document is changed.
                    if (dependSetStructure.Type != RelationShipType.OneToOne.ToString() && dependSetStructure.Type != RelationShipType.Tier0.ToString())
                    {
                        throw new NotSupportedException("Only support add the TOP depends set.");
                    }
                    using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
                    {
                        dependSetStructure.Accept(visitor, doc.Root);
                    }

                    // This check repeats the one in AppendDependSets, so the helper also applies
                    // MVO when it is called some other way.
                    if (doc.DocMode == DocMode.SetMode)
                    {
                        mvoHandler.ApplyDefStructureMVO((doc.Root.GetRecSetOfTopLevel(dependSet) as IRecSetInternal).DefRecord, mvo, actionType);
                    }

                    // Depend sets can have their own depend sets, so the walk recurses. A cycle in
                    // the map would never end.
                    AppendDependSetsHelper(dependSet, doc, mvo, actionType);
                }
            }
        }

        /// <summary>
        /// Prototype for Create Full Document
        /// </summary>
        public IBLDocument CreateDocument(DBNode dbNode, DocMode mode, ProductFamily productFamily, MVOEntry mvo)
        {
            // The stopwatch only feeds the debug timing message.
            Stopwatch watch = new Stopwatch();
            watch.Start();

            IBLDocument document = DocumentFactorySingleTon.Factory.CreateBLDocument(mode, productFamily);
            // The document is put into construction state before the builder fills it.
            DocumentFactorySingleTon.Factory.BeginConstructDocument(document);
            Debug.Assert(null != document);

            using (DocumentCreator builder = new DocumentCreator())
            {
                builder.Init(curPac, document, dbNode, mvo);
                builder.Create();
            }
            document.DocumentName = dbNode.Name;
            watch.Stop();
            Debug.WriteLine(String.Format(CultureInfo.InvariantCulture, "Create document{0},  takes [{1}]milliseconds.", dbNode.Name, watch.ElapsedMilliseconds));

            return document;
        }


        /// <summary>
        /// Create Full document for Sandbox Mode.
        /// </summary>
        public IBLDocument CreateFullDocument(DBNode dbNode, MVOEntry mvo)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            IBLDocument document = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.SandBox, mvo.Productfamily);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(document);
            using (FullDocumentCreator builder = new FullDocumentCreator())
            {
                builder.Init(curPac, document, dbNode, mvo);
                builder.Create();
            }
            document.DocumentName = dbNode.Name;
            watch.Stop();
            Debug.WriteLine(String.Format(CultureInfo.InvariantCulture, "Create CreateFullDocument{0},  takes [{1}]milliseconds.", dbNode.Name, watch.ElapsedMilliseconds));
            return document;
        }


        /// <summary>
        /// create configurations structure without any sets instance
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="mvoEntry">MVO, could be null</param>
        /// <param name="isForCompile">structure for compile.</param>
        /// <returns>a empty configuration sturcture document</returns>
        public IBLDocument CreateConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry, bool isForCompile)
        {
            // The structure always starts from the "Configs" node, which comes from the structure
            // cache.
            DBNode nodeToStart = StructureCache.GetStructureWithChildNode("Configs", curPac);
            IBLDocument document = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.SandBox, productFamily);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(document);
            using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
            {
                nodeToStart.Accept(visitor, document.Root);
            }

            // Compile builds copy virtual-set prototypes, and ordinary builds copy set prototypes.
            ActionTypes actionType = isForCompile ? ActionTypes.VirtualSetPrototypeCopy : ActionTypes.SetPrototypeCopy;
            // A null MVO is replaced by an empty one that carries only the product family, so
            // later calls never see null.
            MVOEntry mvo = mvoEntry == null ? new MVOEntry() { Productfamily = productFamily } : mvoEntry;

            // Global and virtual set definitions are appended before MVO is applied, so MVO also
            // reaches them.
            new GlobalSetUtility(curPac).AppendGlobalSetDefStructure(document);
            this.AppendVirtualSetStructure(document, "VirtualRadioModel");
            this.AppendVirtualSetStructure(document, "VirtualRadioOptions");

            mvoHandler.ApplyDefStructureMVO((document.ConfigurationSet as IRecSetInternal).DefRecord, mvo, actionType);

            // The version is empty unless both the version object and its inner version value are
            // set.
            document.CodeplugVersion = (null != mvo.Version && null != mvo.Version.version) ? mvo.Version.ToString() : string.Empty;

            IRecord newConfig = document.ConfigurationSet.AppendRecordWoChildSet();
            // The single configuration record is created without child sets and is marked as a
            // definition copy only.
            newConfig.CreateRel = CreateRelationship.DefCopyOnly;

            // Original version and FPS defaults are only set when the caller passed a real MVO,
            // not the empty one made above.
            if (null != mvoEntry)
            {
                document.SetOriginalVersion(curPac);
                mvoHandler.SetPossibleFPSDefaultValue(document, mvoEntry);
            }

            return document;
        }

        /// <summary>
        /// This method is used to apply a mvo to a configuration.
        /// if there is no Configuration instance exists, the method will create a record
        /// if the Configurations set is empty, this method will use "Default Configuration Template"
        /// if there is a "Configurations" instance exists, this method will use it.
        /// </summary>
        public IBLDocument CreateConfiguration(ProductFamily productFamily, MVOEntry mvoEntry, bool isAddToMax)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            IBLDocument document = CreateConfigurationStructure(productFamily, mvoEntry, false);

            MVOEntry mvo = null == mvoEntry ? new MVOEntry() { Productfamily = productFamily } : mvoEntry;

            // Max mode fills sets through the visitor and does not apply the MVO; default mode
            // applies the MVO.
            if (isAddToMax)
            {
                using (CreateMaxConfigurationVisitor visitor = new CreateMaxConfigurationVisitor())
                {
                    document.Root.Accept(visitor);
                }

                watch.Stop();
                Debug.WriteLine(String.Format(CultureInfo.InvariantCulture, "Create Max Configuration takes [{0}]milliseconds.", watch.ElapsedMilliseconds));
            }
            else
            {
                watch.Stop();
                Debug.WriteLine(String.Format(CultureInfo.InvariantCulture, "Create Default Configuration takes [{0}]milliseconds.", watch.ElapsedMilliseconds));
                //No instance in configuration context, append a default one from structure.
                mvoHandler.ApplyMVO(document, mvo, ActionTypes.SetPrototypeCopy);//ConfigPrototypeCopy is not used. use SetPrototypeCopy directly.
            }

            // Global-set default records and reference field values are set after the records
            // exist in either branch.
            new GlobalSetUtility(curPac).CreateGlobalSetDefaultRecord(document, mvo);

            using (ApplyRefFieldValueVisitor visitor = new ApplyRefFieldValueVisitor())
            {
                document.Root.Accept(visitor);
            }

            return document;
        }

        public void SortSet(DBNode config)
        {
            // Only the first child's children are sorted, by name with ordinal comparison. The
            // config must have at least one child.
            config.ChildNodesList[0].ChildNodesList.Sort(
                (X, Y) =>
                {
                    return string.Compare(X.Name, Y.Name, StringComparison.Ordinal);
                });
        }

        /// <summary>
        /// Update the the containment set.  In general, the method is used to constrain the set containing a feature
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <param name="featureNodePath"></param>
        public IBLDocument UpdateDocument(IBLDocument doc, DBNode node, string featureNodePath)
        {
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            using (DocumentUpdater updater = new DocumentUpdater())
            {
                updater.Init(doc, node, featureNodePath);
                updater.Update();
            }
            return doc;
        }


        /// <summary>
        /// Append the virtual sets.
        /// then will call this function to append
        /// </summary>
        public void AppendVirtualSetStructure(IBLDocument doc, string virtualSetName)
        {
            IRecSet recSetInDoc = doc.Root.GetRecSetOfTopLevel(virtualSetName);

            // If the virtual set already has records, nothing is appended again.
            if (null != recSetInDoc && recSetInDoc.TotalNum > 0)
            {
                return;
            }

            //Here if "VirtualRadioModel" and "VirtualRadioOptions" is not accidentially trigger by product definition database 
            DBNode nodeToStart = StructureCache.GetStructureWithChildNode(virtualSetName, curPac);

            // This is a bitmask test. When the set's product families share no bit with the
            // document's product line, the set is skipped.
            if ((nodeToStart.ProductFamily & (long)doc.ProductLine) == 0)
            {
                return;
            }

            IRecSet rootSet = doc.ConfigurationSet;
            using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
            {
                // Virtual sets go under the configuration set's definition record, not under the
                // document root.
                nodeToStart.Accept(visitor, (rootSet as IRecSetInternal).DefRecord);
            }
        }

        public void AppendVirtualSetStructureWithMVO(IBLDocument doc, string virtualSetName, MVOEntry mvoEntry)
        {
            this.AppendVirtualSetStructure(doc, virtualSetName);

            IRecSet rootSet = doc.ConfigurationSet;
            IRecSetInternal virtualSet = (rootSet as IRecSetInternal).DefRecord.GetRecSetByAbsOrRelPath(virtualSetName) as IRecSetInternal;

            // The virtual set may be missing, for example when it was skipped for product line,
            // and then no MVO is applied.
            if (null != virtualSet)
            {
                mvoHandler.ApplyDefStructureMVO(virtualSet.DefRecord, mvoEntry, ActionTypes.SetPrototypeCopy);
            }
        }
        private PACType curPac;
        private IMVOHanlder mvoHandler;
    }
}
