/*
 * Maps BL records onto CP records or CP list entries, then copies BL field values into the
 * matching CP fields. For each record header, the context helper supplies a resolver chosen by the
 * parent recset's name and whether that recset is embedded. The descriptors it returns become CP
 * containers, growing blocks and lists with default items where needed. Each container is marked,
 * reference-tracked and cached under the record's full name, and an optional classifier then runs
 * on it. Field visits read that cache by the parent record's full name, so a record's header must
 * be visited before its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Core.Utility;
using BL.Compile.Core.CPHandler;

namespace BL.Compile.Core.BLVisitor
{
    class CreateCPRecordVisitor : Visitor
    {
        #region Constructor
        public CreateCPRecordVisitor(ICPDocument cpDoc, BL.Compile.Core.Interface.IContextHelper fieldFinder, ICPWriter cpWriter)
        {
            this._cpDoc = cpDoc;
            this._contextFinder = fieldFinder;
            this._cpWriter = cpWriter;
        }
        #endregion

        #region public
        //for caching information for relocation use
        public ReferenceTracker ReferenceTracker = new ReferenceTracker();
        /// <summary>
        /// These lists and ReferenceTracker are public so other stages can read them;
        /// ReferenceTracker is filled by the tracking call in VisitRecordHeader.
        /// </summary>
        public List<IField> RelocateFields = new List<IField>();
        public List<IBaseSetLocator> FieldLocators = new List<IBaseSetLocator>();
        public List<FieldHostParam> FieldHostParams = new List<FieldHostParam>();
        #endregion

        #region override for visitor implement

        ICPDocument _cpDoc = null;
        BL.Compile.Core.Interface.IContextHelper _contextFinder = null;

        //BLRecord FullName to CP record mapping
        System.Collections.Generic.Dictionary<string, List<ICPFieldContainer>> _bl2CPItemMap = 
            new System.Collections.Generic.Dictionary<string, List<ICPFieldContainer>>();
        ICPWriter _cpWriter = null;

        /// <summary>
        /// Finds the containers cached for the parent record; with no entry (no resolver found),
        /// the field is skipped. A container that has no field of this name returns null and is
        /// left unchanged.
        /// </summary>
        public override void VisitField(IField a)
        {
            List<ICPFieldContainer> cpContainers;
            _bl2CPItemMap.TryGetValue(a.Parent.FullName, out cpContainers);
            if (null != cpContainers)
            {
                foreach (ICPFieldContainer container in cpContainers)
                {
                    ICPField mapped = container[a.Name];
                    if (null != mapped)
                    {
                        //copy value and meta data from BL field to CP field
                        Utilities.CopyBLField2CPField(a, mapped);
                    }
                }
            }
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
        }

        public override void VisitRecSet(IRecSet set)
        {
        }

        /// <summary>
        /// Nothing is cached when the resolver lookup returns null or something that is not a
        /// FindMappedCPStructureForBLRecord, so fields of such a record are never copied.
        /// </summary>
        public override void VisitRecordHeader(IRecord set)
        {
            List<ICPFieldContainer> retList = new List<ICPFieldContainer>();

            var finder = _contextFinder.FindCPStructureResolver(set.Parent.Name, this.IsEmbeddedSet(set)) as  FindMappedCPStructureForBLRecord;
            if (null != finder)
            {
                List<CPRecordDescriptor> mappedItems = null;

                // The delegate's method name is read before the call so the error log can name the
                // resolver that failed.
                string resolverName = finder.Method.Name;
                try
                {
                    // Failures are logged and rethrown with a bare throw, which keeps the original
                    // stack trace and stops the visit.
                    mappedItems = finder.Invoke(set, _cpDoc);
                }
                catch (Exception e)
                {
                    Loger.Error("BLRecord " + set.FullName + " resolver " + resolverName + " execution failed : " + e.Message);
                    throw;
                }

                #region just for debug

                Loger.Debug(set.FullName + " mapped to: ");

                #endregion just for debug

                // The resolver must return a non-null list; an empty list caches an empty
                // container list, and the fields then find no targets.
                foreach (CPRecordDescriptor item in mappedItems)
                {
                    ICPFieldContainer container = GetMappedRecord(item);
                    retList.Add(container);

                    #region just for debug
                    Loger.Debug(container.FullName);
                    #endregion


                    // mark this record here.
                    container.Marked = true;


                    // Only an ISHCPWriter supplies an item handler; with any other writer, the
                    // tracker receives null.
                    var itHandler = _cpWriter is ISHCPWriter ? (_cpWriter as ISHCPWriter).IshItemHandler : null;

                    // cache the reference relationship for later relocation, 
                    Utilities.TrackIshItemBLRecsetMap(
                        container,
                        set,
                        null, // CP element
                        this.ReferenceTracker,
                        itHandler,
                        false);

                    
                }

                Loger.Debug("----------------------------------------");

                // Assigning by key replaces any earlier mapping for a record with the same full
                // name.
                _bl2CPItemMap[set.FullName] = retList;

                // The classifier is looked up by parent name only, without the embedded flag, and
                // runs once per cached container after caching.
                var classifier = _contextFinder.FindCPStructureClassifier(set.Parent.Name) as ClassifyCPStructureByIdentifiers;
                if (null != classifier)
                {
                    var classifierName = classifier.Method.Name;

                    foreach (ICPFieldContainer container in retList)
                    {
                        try
                        {
                            // DataModule/SetNode are derived from CPRecord
                            if (container is ICPRecord)
                            {
                                classifier(set, container as ICPRecord);
                            }
                            else if(container is ICPListEntry)
                            {
                                classifier(set, container);
                            }
                          
                        }
                        catch (Exception e)
                        {
                            Loger.Error("BLRecord " + set.FullName + " classifier " + classifierName + " execution failed : " + e.Message);
                            throw;
                        }
                    }

                }
            }
        }

        public override void VisitRecord(IRecord set)
        {
        }
            
        /// <summary>
        /// Turns a descriptor into a container, creating missing default records or entries.
        /// Example: RecIndex 3 in a block of 2 records gives shortage 3 - 2 + 1 = 2, so two
        /// defaults are appended and index 3 then exists. A negative index throws.
        /// </summary>
        ICPFieldContainer GetMappedRecord(CPRecordDescriptor cprd)
        {

            ICPFieldContainer retValue = null;
            ICPRecord cpRec = null;

            if (cprd.RecIndex >= 0)
            {   //Need resize to add default records
                int shortage = cprd.RecIndex - cprd.BlockType.Count() + 1;
                if (shortage > 0)
                {
                    cprd.BlockType.AppendDefaultRecords(shortage);
                    Loger.Debug("Append CP Records: " + shortage + " "+ cprd.BlockType.FullName);
                }
            }
            else
            {
                throw new Exception("invalid index for " + cprd.BlockType.Name);
            }
         


            cpRec = cprd.BlockType[cprd.RecIndex];
            //make sure records which have no empty list to have at least one list entry
            AppendDefaultListEntryForNoEmptyList(cpRec);
            // List entries grow the same way: EntryIndex 0 in an empty list gives shortage 1. A
            // negative EntryIndex throws, with the block type's name in the message.
            if (cprd.IsListEntry)
            {
               
                if (cprd.EntryIndex >= 0)
                {
                    //It may need to resize
                    int shortage = cprd.EntryIndex - cpRec.CPListEntries.Count() + 1;
                    if (shortage > 0)
                    {
                        cpRec.AppendDefaultListEntries(shortage);
                        Loger.Debug("Append CPListEntries: " + shortage +" " + cpRec.FullName );
                    }
                }
                else
                {
                    throw new Exception("invalid index for " + cprd.BlockType.Name);
                }

                retValue = cpRec.CPListEntries[cprd.EntryIndex];
            }
            else
            {
                retValue = cpRec;
            }
         

            return retValue;
        }

        /// <summary>
        /// The record's parent must be an IRecSet, or the cast yields null and reading RecSetType
        /// throws.
        /// </summary>
        private bool IsEmbeddedSet(IRecord set)
        {

            return (set.Parent as IRecSet).RecSetType == SetType.DOCU_EMBEDDED_SET;
        }


        /// <summary>
        /// Acts only for ISH list layouts that disallow empty lists. It walks every record in
        /// cpRec's parent block, not just cpRec, and gives each record with no entries one default
        /// entry. The parent is cast to ICPBlockType.
        /// </summary>
        private void AppendDefaultListEntryForNoEmptyList(ICPRecord cpRec)
        {
            var listLayout = cpRec.Layout as BL.Compile.Core.Ish.Layouts.ListLayout;
            if (null != listLayout)     // ish list
            {
                if (!listLayout.AllowEmptyList)   // dont allow empty list
                {
                    foreach (ICPRecord item in cpRec.Parent as ICPBlockType)  // find all sibling records in this block
                    {
                        if (item.CPListEntries.Count() == 0)
                        {
                            item.AppendOneDefaultListEntry();

                            Loger.Debug("Create one list entry for not-allow-empty list: " + item.FullName);
                        }
                    }
                }

            }
        }
        #endregion

    }

   
}
