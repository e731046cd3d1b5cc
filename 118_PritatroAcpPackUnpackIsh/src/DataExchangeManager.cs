/*
 * Builds a map from ISH layouts to ACP recordsets, sections and properties, and uses it to copy
 * unpacked ISH item data into ACP records. Each AddExchange call validates one field mapping and
 * adds it to a tree of exchanges: type, then data area, then recordset, then section, then field.
 * It also records which types are referenced and which composites embed which types. DoExchange
 * then walks partitions, copying fields, adding records as needed and queuing item references; UCL
 * items are held back until every partition has been seen. Queued references are resolved to
 * record positions at the end, so all AddExchange calls must come before DoExchange. When the
 * logging switch is on, validation messages go to a file writer that Dispose closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using AcpBusinessLayer;
using SeldeTro;

using Pritatro.Acp.PackUnpack.Ish.DataExchange;
using Pritatro.Acp.PackUnpack.Ish.Exceptions;

using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public partial class DataExchangeManager : IDisposable
    {
        /// <summary>
        /// hash of ISH item names (e.g. data orders/call IDs/call lists, etc.) to ACP features
        /// </summary>
        Dictionary<int, IAcpFeatureNode>                            itemsToNodes;

        /// <summary>
        /// hash of referenced ISH item names (e.g. data orders/call IDs/call lists, etc.) to ACP
        /// recset features
        /// </summary>
        Dictionary<int, Recordset>                                  itemsToRecsets;

        /// <summary>
        /// Maps an item name tag to every ACP reference field that points at it.
        /// HandleReferenceField fills it, and DoUnresolvedItemNameReferenceExchanges drains it and
        /// clears it. A name of zero is never queued.
        /// </summary>
        Dictionary<int, List<AcpRecRefField>>                       unresolvedItemNameReferences;
        /// <summary>
        /// Index references waiting for their target node. They are resolved after the item-name
        /// references and then cleared.
        /// </summary>
        List<UnsolvedIndexReference>                                unresolvedIndexReferences;

        /// <summary>
        /// Log writer for validation messages. It is opened only when LoggingSwitch is enabled at
        /// construction and is null otherwise. Dispose closes it and sets it to null.
        /// </summary>
        StreamWriter                                                sw;

        #region nested class -- UnsolvedReference

        /// <summary>
        /// Holds, for one index reference, the ISH item that owns it, the ISH field that carries it
        /// and the ACP field to set once the target node is known. Its fields are set only by the
        /// constructor. DoUnresolvedIndexReferenceExchanges uses the owning item's Id to build the
        /// target name when the referenced type is multi-instance.
        /// </summary>
        struct UnsolvedIndexReference
        {
            IshItem                                                 ishItem;
            IndexReferenceField indexRefField;
            AcpRecRefField                                          recrefField;

            public UnsolvedIndexReference(IshItem ishItem, 
                                     IndexReferenceField indexRefField, 
                                     AcpRecRefField recrefField)
            {
                this.ishItem = ishItem;
                this.indexRefField = indexRefField;
                this.recrefField = recrefField;
            }

            public IshItem IshItem
            {
                get { return ishItem; }
            }

            public IndexReferenceField IndexRefField
            {
                get { return indexRefField; }
            }

            public AcpRecRefField RecRefField
            {
                get { return recrefField; }
            }
        }

        #endregion


        /// <summary>
        /// Root of the exchange tree, keyed by IshType. Only the two AddExchange overloads add to
        /// it; the unpack code reads it to find where each ISH field goes.
        /// </summary>
        IshTypeExchangeCollection                                   ishTypeExchanges;
        /// <summary>
        /// Type values of every type that some field layout references, kept in ascending order so
        /// that BinarySearch works. When a type is in this list, the unpack passes register its
        /// nodes in itemsToNodes so that references can be resolved later.
        /// </summary>
        List<int>                                                   referencedIshTypes;
        IshTypeSortComparer                                         ishTypeSortComparer;

        /// <summary>
        /// Child type value mapped to the first parent type seen embedding it; parentToChildren
        /// maps a parent type value to its distinct embedded child types. Only the single-level
        /// AddExchange fills them, through ProcessReferenceFieldLayoutRelationship, and only for
        /// Embed relationships.
        /// </summary>
        Dictionary<int, IshType>                                    childToParent;
        Dictionary<int, List<IshType>>                              parentToChildren;
        
		/// <summary>
		/// State for deferred UCL unpacking. uclTypes lists the types deferred under each UCL kind,
		/// uclLists holds their list collections and uclComposites holds their composite item.
		/// DoExchange consumes them only after every partition has been walked.
		/// </summary>
		Dictionary<UclType, List<IshType>> 							uclTypes;
		Dictionary<IshType, IList<ListItemCollection>>				uclLists;
		Dictionary<IshType, CompositeItem>							uclComposites;

        /// <summary>
        /// These switches are static but are reassigned by every constructor, so all instances read
        /// the switches made by the most recently built one.
        /// </summary>
        static BooleanSwitch LoggingSwitch;
        static BooleanSwitch ThrowValidationExceptionsSwitch;

        /// <summary>
        /// These properties return the live internal collections, not copies, so callers see later
        /// AddExchange changes and can change them too.
        /// </summary>
        internal IshTypeExchangeCollection IshTypeExchanges
        {
            get { return ishTypeExchanges; }
        }

        internal Dictionary<int, IshType> ChildToParentRelationships
        {
            get { return childToParent; }
        }

        internal Dictionary<int, List<IshType>> ParentToChildrenRelationships
        {
            get { return parentToChildren; }
        }

        /// <summary>
        /// Creates the empty registries and queues, reads both switches and, if logging is on,
        /// recreates the log file. The file path is relative, so the file lands in the process's
        /// current working directory. Each new instance truncates the previous log.
        /// </summary>
        public DataExchangeManager()
        {
            itemsToNodes = new Dictionary<int, IAcpFeatureNode>();
            itemsToRecsets = new Dictionary<int, Recordset>();
            unresolvedItemNameReferences = new Dictionary<int,List<AcpRecRefField>>();
            unresolvedIndexReferences = new List<UnsolvedIndexReference>();

            referencedIshTypes = new List<int>();
            ishTypeSortComparer = new IshTypeSortComparer();

            LoggingSwitch = new BooleanSwitch("LogDataExchangeValidation", "Enable/disable logging of data exchange validation results");
            ThrowValidationExceptionsSwitch = new BooleanSwitch("ThrowValidationExceptionsSwitch", "Enable/disable throwing data exchange validation exceptions");

            if (LoggingSwitch.Enabled)
            {
                string path = @".\invalid_exchanges.txt";

                // Delete the file if it exists.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                // Create the file.

                sw = File.CreateText(path);
                // With AutoFlush, each WriteLine reaches the file at once, so messages are kept
                // even if the writer is closed only by the finalizer.
                sw.AutoFlush = true;
            }
            else
            {
                sw = null;
            }

            //
            // relationship stuff
            //
            ishTypeExchanges            = new IshTypeExchangeCollection();

            childToParent               = new Dictionary<int, IshType>();
            parentToChildren            = new Dictionary<int, List<IshType>>();

			uclTypes					= new Dictionary<UclType, List<IshType>>();
			// Both dictionaries keyed by IshType use IshTypeEqualityComparer, so two IshType
			// objects that this comparer calls equal share one entry.
			uclLists					= new Dictionary<IshType, IList<ListItemCollection>>(new IshTypeEqualityComparer());
			uclComposites				= new Dictionary<IshType, CompositeItem>(new IshTypeEqualityComparer());
        }

        /// <summary>
        /// Closes the log writer if Dispose was never called; Dispose suppresses this finalizer.
        /// </summary>
        ~DataExchangeManager()
        {
            Dispose(false);
        }

        /// <summary>
        /// Maps one ISH field layout to a property of a section in a top-level recordset. The ISH
        /// type comes from the layout's structure. The recordset must exist in FeatureManager, or
        /// GetRecset throws ArgumentException. The recordset mapping is validated before the ACP
        /// field is looked up and the field mapping after it. Each tree level is then found or
        /// created in turn, and reference layouts are recorded for later resolution.
        /// </summary>
        public void AddExchange(int recsetId, int sectionId, string propertyName, FieldLayout fieldLayout)
        {
            if (recsetId < 0)
            {
                throw new ArgumentOutOfRangeException("recsetId");
            }

            if (sectionId < 0)
            {
                throw new ArgumentOutOfRangeException("recsetId");
            }

            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            // An empty name is rejected apart from null, because it cannot name a section
            // property.
            if (propertyName == String.Empty)
            {
                throw new ArgumentException("propertyName");
            }

            if (fieldLayout == null)
            {
                throw new ArgumentNullException("fieldLayout");
            }

            // Only the first IshType of the layout's structure is used, so structures shared by
            // several types are all mapped under that first type.
            IshType ishType = GetIshTypeFromFieldLayout(fieldLayout);


            Recordset recset = (Recordset)GetRecset(recsetId);

            // validate...
            ValidateRecsetMapping(ishType, fieldLayout, recset);

            // The field is found on record 0, or on a default record when the recordset is empty.
            // The lookup itself does not call AddRecord.
            IAcpField acpField = GetAcpField(recsetId, sectionId, propertyName);

            // A field that the feature's section does not hold is not exchanged: its bytes keep
            // their default (zero) in a packed image and are not read back.
            if (acpField == null)
            {
                return;
            }

            // Field validation needs the ACP field, so it can run only after the null check above.
            ValidateFieldMapping(recset, acpField, ishType, fieldLayout);

            IshTypeExchange ishTypeExchange;


            // 1. ISH type...
            if (ishTypeExchanges.Contains(ishType))
            {
                ishTypeExchange = ishTypeExchanges[ishType];
            }
            else
            {
                ishTypeExchange = new IshTypeExchange(ishType);

                ishTypeExchanges.Add(ishTypeExchange);
            }


            // 2. data area...
            DataAreaType dataAreaType   = fieldLayout.Parent.AreaType;
            DataAreaExchange dataAreaExchange;

            if (ishTypeExchange.Contains(dataAreaType))
            {
                dataAreaExchange = ishTypeExchange[dataAreaType];
            }
            else
            {
                dataAreaExchange = new DataAreaExchange(dataAreaType);

                ishTypeExchange.Add(dataAreaExchange);
            }


            // 3. recordset... 
            RecsetExchange recsetExchange;

            if (dataAreaExchange.Contains(recsetId))
            {
                recsetExchange = dataAreaExchange[recsetId];
            }
            else
            {
                // A data area maps to one recordset only, except for a single-instance composite,
                // whose fields may spread over several recordsets. For example, fields of such a
                // composite mapped to recordsets 10 and 11 give two RecsetExchanges under one
                // Composite area, and DoSingleInstanceCompositeUnpackExchange walks both. A list
                // type mapped to a second recordset throws here. This rule lets GetRecsetExchange
                // take the first recordset of a data area.
                if (dataAreaExchange.Count == 0 || ((ishType is CompositeType) && ishType.IsSingleInstance))
                {
                    recsetExchange = new RecsetExchange(recsetId);

                    dataAreaExchange.Add(recsetExchange);
                }
                else
                {
                    throw new NotSupportedException(String.Format("Type {0} cannot be split across recordsets.", ishType.GetType().Name));
                }
            }


            // 4. section...
            SectionExchange sectionExchange;

            if (recsetExchange.Contains(sectionId))
            {
                sectionExchange = recsetExchange[sectionId];
            }
            else
            {
                sectionExchange = new SectionExchange(sectionId);

                recsetExchange.Add(sectionExchange);
            }


            // 5. add field...
            if (sectionExchange.Contains(propertyName))
            {
                // Each ACP property of a section receives at most one ISH field; a second mapping
                // to the same property throws.
                throw new ArgumentException("propertyName");
            }

            FieldExchange fieldExchange = new FieldExchange(fieldLayout, propertyName);
            sectionExchange.Add(fieldExchange);


            // 6. save special cases...
            if (fieldLayout is ItemReferenceFieldLayout)
            {
                // Saving the referenced type makes the unpack passes register that type's nodes,
                // so this reference can find its target. Parent and child embedding is recorded
                // only in this overload.
                SaveReferencedType(((ItemReferenceFieldLayout)fieldLayout).ReferencedIshType);

                ProcessReferenceFieldLayoutRelationship((ItemReferenceFieldLayout)fieldLayout, ishType);
            }
            else if (fieldLayout is IndexReferenceFieldLayout)
            {
                SaveReferencedType(((IndexReferenceFieldLayout)fieldLayout).ReferencedIshType);
            }
            else if (fieldLayout is DynamicItemReferenceFieldLayout)
            {
                // A dynamic reference may point at any of several types, so each of them is saved
                // as referenced.
                foreach (IshType ishTypeRef in ((DynamicItemReferenceFieldLayout)fieldLayout).ReferencedIshTypes)
                {
                    SaveReferencedType(ishTypeRef);
                }
            }
        }

        /// <summary>
        /// Maps a field into a recordset embedded in a section of a parent recordset's record. The
        /// child recordset is reached through the parent's record 0, or through a default record
        /// when the parent is empty. The tree stores the parent recordset and section, then the
        /// child RecsetExchange hung on that section, then the child section and field. This
        /// overload does not look up the ACP field, does not run ValidateFieldMapping and does not
        /// record embedding relationships.
        /// </summary>
        public void AddExchange(int parentRecsetId, int parentSectionId, int childSectionId, string propertyName, FieldLayout fieldLayout)
        {
            Recordset parentRecset = (Recordset)FeatureManager.GetFeature(parentRecsetId);

            if (parentRecset == null)
            {
                throw new ArgumentException("parentRecsetId");
            }

            IAcpFeatureNode parentNode;
            
            if (parentRecset.Count > 0)
            {
                parentNode = parentRecset[0];
            }
            else
            {
                parentNode = parentRecset.CreateDefaultRecordHelper();
            }


            // The embedded recordset is the one held by parentSectionId of the parent record. Its
            // id becomes the child RecsetExchange key, while the parent id keys the level above.
            IAcpRecordset childRecset   = parentNode[parentSectionId].EmbeddedRecset;
            int recsetId                = childRecset.RecsetId;

            IshType ishType             = GetIshTypeFromFieldLayout(fieldLayout);

            // Validation is done against the embedded recordset. A multi-instance composite
            // therefore passes only if the parent recordset is single-instance.
            ValidateRecsetMapping(ishType, fieldLayout, childRecset);


            IshTypeExchange ishTypeExchange;


            // 1. ISH type...
            if (ishTypeExchanges.Contains(ishType))
            {
                ishTypeExchange = ishTypeExchanges[ishType];
            }
            else
            {
                ishTypeExchange = new IshTypeExchange(ishType);

                ishTypeExchanges.Add(ishTypeExchange);
            }


            // 2. data area...
            DataAreaType dataAreaType = fieldLayout.Parent.AreaType;
            DataAreaExchange dataAreaExchange;

            if (ishTypeExchange.Contains(dataAreaType))
            {
                dataAreaExchange = ishTypeExchange[dataAreaType];
            }
            else
            {
                dataAreaExchange = new DataAreaExchange(dataAreaType);

                ishTypeExchange.Add(dataAreaExchange);
            }


            // 3. parent recordset... 
            RecsetExchange recsetExchange;

            if (dataAreaExchange.Contains(parentRecsetId))
            {
                recsetExchange = dataAreaExchange[parentRecsetId];
            }
            else
            {
                // The same one-recordset rule as in the single-level overload applies to the
                // parent recordset.
                if (dataAreaExchange.Count == 0 || ((ishType is CompositeType) && ishType.IsSingleInstance))
                {
                    recsetExchange = new RecsetExchange(parentRecsetId);

                    dataAreaExchange.Add(recsetExchange);
                }
                else
                {
                    throw new NotSupportedException(String.Format("Type {0} cannot be split across recordsets.", ishType.GetType().Name));
                }
            }


            // 4. parent section...
            SectionExchange parentSectionExchange;

            if (recsetExchange.Contains(parentSectionId))
            {
                parentSectionExchange = recsetExchange[parentSectionId];
            }
            else
            {
                parentSectionExchange = new SectionExchange(parentSectionId);

                recsetExchange.Add(parentSectionExchange);
            }


            // 5. child recordset...
            RecsetExchange childRecsetExchange;

            // A parent section carries at most one child RecsetExchange; the first call creates
            // it, and later calls for the same section reuse it.
            if (parentSectionExchange.RecsetExchange == null)
            {
                parentSectionExchange.RecsetExchange = new RecsetExchange(childRecset.RecsetId);
                childRecsetExchange = parentSectionExchange.RecsetExchange;
            }
            else
            {
                childRecsetExchange = parentSectionExchange.RecsetExchange;
            }


            // 6. child section...
            SectionExchange childSectionExchange;

            if (childRecsetExchange.Contains(childSectionId))
            {
                childSectionExchange = childRecsetExchange[childSectionId];
            }
            else
            {
                childSectionExchange = new SectionExchange(childSectionId);

                childRecsetExchange.Add(childSectionExchange);
            }


            // 7. add field...
            if (childSectionExchange.Contains(propertyName))
            {
                throw new ArgumentException("propertyName");
            }

            FieldExchange fieldExchange = new FieldExchange(fieldLayout, propertyName);
            childSectionExchange.Add(fieldExchange);


            // 8. save special cases...
            if (fieldLayout is ItemReferenceFieldLayout)
            {
                ItemReferenceFieldLayout irfl = (ItemReferenceFieldLayout)fieldLayout;

                SaveReferencedType(irfl.ReferencedIshType);
            }
            else if (fieldLayout is IndexReferenceFieldLayout)
            {
                SaveReferencedType(((IndexReferenceFieldLayout)fieldLayout).ReferencedIshType);
            }
            else if (fieldLayout is DynamicItemReferenceFieldLayout)
            {
                foreach (IshType ishTypeRef in ((DynamicItemReferenceFieldLayout)fieldLayout).ReferencedIshTypes)
                {
                    SaveReferencedType(ishTypeRef);
                }
            }
        }

        /// <summary>
        /// Inserts the type value into the sorted list, keeping it sorted and free of duplicates;
        /// null is ignored. For example, with [3, 9] and value 5, BinarySearch returns ~1, which is
        /// -2; its complement 1 is the insert point, giving [3, 5, 9]. When the value is already
        /// present, BinarySearch returns its index of 0 or more and nothing is inserted.
        /// </summary>
        private void SaveReferencedType(IshType ishType)
        {
            if (ishType == null)
            {
                return;
            }

            int index = referencedIshTypes.BinarySearch(ishType.Value);

            if (index < 0)
            {
                // not in list -- get complement index...
                index = ~index;
                
                // ... and insert
                referencedIshTypes.Insert(index, ishType.Value);
            }
        }

        private bool IsReferencedType(IshType ishType)
        {
            return referencedIshTypes.BinarySearch(ishType.Value) >= 0;
        }

        /// <summary>
        /// These overloads judge a whole collection by its first element, so they need a non-empty
        /// collection whose items share one type.
        /// </summary>
        private bool IsReferencedType(IList<CompositeItem> items)
        {
            return IsReferencedType(items[0].Type);
        }

        private bool IsReferencedType(ListItemCollection list)
        {
            return IsReferencedType(list[0].IshType);
        }

        private bool IsReferencedType(IList<ListItemCollection> lists)
        {
            return IsReferencedType(lists[0]);
        }

        private IAcpField GetAcpField(IAcpFeatureNode node, int sectionId, string propertyName)
        {
            return node[sectionId][propertyName];
        }

        /// <summary>
        /// Like the node overload, but it first picks record 0 of the recordset, or a default
        /// record when the recordset is empty. No null check is made on the recordset; AddExchange
        /// has already checked it through GetRecset.
        /// </summary>
        private IAcpField GetAcpField(int recsetId, int sectionId, string propertyName)
        {
            Recordset recset = (Recordset)FeatureManager.GetFeature(recsetId);

            FeatureNode node;

            if (recset.Count == 0)
            {
                node = recset.CreateDefaultRecordHelper();
            }
            else
            {
                node = recset[0];
            }


            return node[sectionId][propertyName];
        }

        internal void RemoveExchange(IAcpField acpField, FieldLayout fieldLayout)
        {
        }

        /// <summary>
        /// Checks only list fields that serialize their items. Such a field must sit in a
        /// single-instance recordset, map from a list header type and come from a ListHeader data
        /// area. Each failed check is logged if LoggingSwitch is on and thrown if
        /// ThrowValidationExceptionsSwitch is on. With both switches off, the mapping is accepted
        /// without any message.
        /// </summary>
        private void ValidateFieldMapping(Recordset recset, IAcpField acpField, IshType ishType, FieldLayout fieldLayout)
        {
            if (acpField is AcpBusinessLayer.AcpListField && ((AcpListField)acpField).SerializeItems)
            {
                if (!recset.SingleInstance)
                {
                    string msg = String.Format("Invalid mapping: Attempting to map {0} instance requiring item serialization from multi-instance list type {1} to multi-instance recset {2} (id: {3})",
                                                      acpField.GetType().Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                    if (LoggingSwitch.Enabled)
                    {
                        sw.WriteLine(msg);
                    }

                    if (ThrowValidationExceptionsSwitch.Enabled)
                    {
                        throw new NotSupportedException(msg);
                    }
                }

                if (!(ishType  is ListHeaderType))
                {
                    string msg = String.Format("Invalid mapping: Attempting to map {0} instance to non-list type {1}",
                                                      acpField.GetType().Name, ishType.Name);

                    if (LoggingSwitch.Enabled)
                    {
                        sw.WriteLine(msg);
                    }

                    if (ThrowValidationExceptionsSwitch.Enabled)
                    {
                        throw new NotSupportedException(msg);
                    }
                }

                if (fieldLayout.Parent.AreaType != DataAreaType.ListHeader)
                {
                    string msg = String.Format("Invalid mapping: Attempting to map {0} instance to a list HDA in single-instance recset {1} (id: {2})",
                                                      acpField.GetType().Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                    if (LoggingSwitch.Enabled)
                    {
                        sw.WriteLine(msg);
                    }

                    if (ThrowValidationExceptionsSwitch.Enabled)
                    {
                        throw new NotSupportedException(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Sends each type to its own rule set. Types that are neither composite nor list header
        /// throw NotSupportedException whatever the switches say.
        /// </summary>
        private void ValidateRecsetMapping(IshType ishType, FieldLayout fieldLayout, IAcpRecordset recset)
        {
            if (ishType is CompositeType)
            {
                ValidateRecsetMapping((CompositeType)ishType, fieldLayout, recset);
            }
            else if (ishType is ListHeaderType)
            {
                ValidateRecsetMapping((ListHeaderType)ishType, fieldLayout, recset);
            }
            else
            {
                throw new NotSupportedException(String.Format("Cannot validate type {0}: not supported", ishType.GetType().Name));
            }
        }

        /// <summary>
        /// Composite rules. A single-instance composite must map to a top-level, single-instance
        /// recordset. A multi-instance composite must map either to a top-level multi-instance
        /// recordset or to an embedded recordset whose parent recordset is single-instance.
        /// Failures are logged or thrown according to the switches.
        /// </summary>
        private void ValidateRecsetMapping(CompositeType ishType, FieldLayout fieldLayout, IAcpRecordset recset)
        {
            if (ishType.IsSingleInstance)
            {
                if (recset.IsEmbeddedRecset)
                {
                    string msg = String.Format("Invalid mapping: Attempting to map field {0} from single-instance composite type {1} to embedded recset {2} (id: {3})",
                                                      fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                    if (LoggingSwitch.Enabled)
                    {
                        sw.WriteLine(msg);
                    }

                    if (ThrowValidationExceptionsSwitch.Enabled)
                    {
                        throw new NotSupportedException(msg);
                    }
                }

                if (!recset.SingleInstance)
                {
                    string msg = String.Format("Invalid mapping: Attempting to map field {0} from single-instance composite type {1} to multi-instance recset {2} (id: {3})",
                                                      fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                    if (LoggingSwitch.Enabled)
                    {
                        sw.WriteLine(msg);
                    }

                    if (ThrowValidationExceptionsSwitch.Enabled)
                    {
                        throw new NotSupportedException(msg);
                    }
                }
            }
            else
            {
                if (recset.IsEmbeddedRecset)
                {
                    // The embedded recordset's parent is reached through the section that holds
                    // it.
                    if (!recset.ParentSection.ParentRecset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map field {0} from multi-instance composite type {1} to an embedded recset parented by a multi-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }
                }
                else
                {
                    if (recset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map field {0} from multi-instance composite type {1} to single-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// List rules, split by the layout's data area. For a single-instance list, header fields
        /// need a top-level single-instance recordset, and entry fields need a multi-instance
        /// recordset whose parent, if it has one, is single-instance. For a multi-instance list,
        /// header fields need a top-level multi-instance recordset, and entry fields need an
        /// embedded multi-instance recordset. Any other data area throws InvalidCastException
        /// whatever the switches say.
        /// </summary>
        private void ValidateRecsetMapping(ListHeaderType ishType, FieldLayout fieldLayout, IAcpRecordset recset)
        {
            if (ishType.IsSingleInstance)
            {
                if (fieldLayout.Parent.AreaType == DataAreaType.ListHeader)
                {
                    if (recset.IsEmbeddedRecset)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list HDA field {0} from single-instance list type {1} to embedded recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }

                    if (!recset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list HDA field {0} from single-instance list type {1} to multi-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }
                }
                else if (fieldLayout.Parent.AreaType == DataAreaType.ListEntry)
                {
                    if (recset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list LEDA field {0} from single-instance list type {1} to single-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }

                    if (recset.IsEmbeddedRecset)
                    {
                        if (!recset.ParentSection.ParentRecset.SingleInstance)
                        {
                            string msg = String.Format("Invalid mapping: Attempting to map list LEDA field {0} from single-instance list type {1} to an embedded recset parented by a multi-instance recset {2} (id: {3})",
                                                              fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                            if (LoggingSwitch.Enabled)
                            {
                                sw.WriteLine(msg);
                            }

                            if (ThrowValidationExceptionsSwitch.Enabled)
                            {
                                throw new NotSupportedException(msg);
                            }
                        }
                    }
                }
                else
                {
                    throw new InvalidCastException();
                }
            }
            else
            {
                if (fieldLayout.Parent.AreaType == DataAreaType.ListHeader)
                {
                    if (recset.IsEmbeddedRecset)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list HDA field {0} from multi-instance list type {1} to embedded recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }

                    if (recset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list HDA field {0} from multi-instance list type {1} to single-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }
                }
                else if (fieldLayout.Parent.AreaType == DataAreaType.ListEntry)
                {
                    if (!recset.IsEmbeddedRecset)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list LEDA field {0} from multi-instance list type {1} to top-level recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }

                    if (recset.SingleInstance)
                    {
                        string msg = String.Format("Invalid mapping: Attempting to map list LEDA field {0} from multi-instance list type {1} to single-instance recset {2} (id: {3})",
                                                          fieldLayout.Name, ishType.Name, recset.RecordsetName, recset.RecsetId);

                        if (LoggingSwitch.Enabled)
                        {
                            sw.WriteLine(msg);
                        }

                        if (ThrowValidationExceptionsSwitch.Enabled)
                        {
                            throw new NotSupportedException(msg);
                        }
                    }
                }
                else
                {
                    throw new InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Records that the referenced type is embedded in parentIshType. Non-Embed relationships
        /// are ignored. If several parents embed the same child, the first one recorded is kept.
        /// The child list of a parent holds each child once, compared with List.Contains and so
        /// with IshType's Equals.
        /// </summary>
        private void ProcessReferenceFieldLayoutRelationship(ItemReferenceFieldLayout referenceFieldLayout, IshType parentIshType)
        {
            // only nested items allowed...
            if (referenceFieldLayout.Relationship != ReferenceRelationship.Embed)
            {
                return;
            }

            IshType childIshType = referenceFieldLayout.ReferencedIshType;

            if (!childToParent.ContainsKey(childIshType.Value))
            {
                childToParent.Add(childIshType.Value, parentIshType);
            }

            List<IshType> children;

            if (!parentToChildren.TryGetValue(parentIshType.Value, out children))
            {
                children = new List<IshType>();
                parentToChildren.Add(parentIshType.Value, children);
            }

            if (!children.Contains(childIshType))
            {
                children.Add(childIshType);
            }
        }

        #region DoExchange

        /// <summary>
        /// For Pack, this overload writes packed items after the single partition. For Unpack, it
        /// only walks the partition: deferred UCL items and queued references stay pending, because
        /// this overload does not resolve them.
        /// </summary>
        internal void DoExchange(Partition partition, DataExchangeDirection direction)
        {
            if (partition == null)
            {
                throw new ArgumentNullException("partition");
            }

            switch (direction)
            {
                case DataExchangeDirection.Pack:
                    DoPackExchange(partition);
                    WritePackedItems();
                    break;

                case DataExchangeDirection.Unpack:
                    DoUnpackExchange(partition);
                    break;

                default:
                    throw new ArgumentException("direction");
            }
        }

        /// <summary>
        /// Walks the partitions in order, then finishes once for all of them. With an empty
        /// collection, Pack still writes and Unpack still runs the final steps. An invalid
        /// direction throws on the first partition, or never if the collection is empty.
        /// </summary>
        internal void DoExchange(PartitionCollection partitions, DataExchangeDirection direction)
        {
            if (partitions == null)
            {
                throw new ArgumentNullException("partitions");
            }

            foreach (Partition partition in partitions)
            {
                switch (direction)
                {
                    case DataExchangeDirection.Pack:
                        DoPackExchange(partition);
                        break;

                    case DataExchangeDirection.Unpack:
                        DoUnpackExchange(partition);
                        break;

                    default:
                        throw new ArgumentException("direction");
                }
            }

            // Packed items are written once all partitions are walked; the steps below unpack.
            if (direction == DataExchangeDirection.Pack)
            {
                WritePackedItems();
                return;
            }

			// The order is fixed. UCL data is deferred until every partition has been walked,
			// because its lists and composite can come from different partitions. Reference
			// resolution runs last because it reads itemsToNodes, which the UCL steps also fill.
			// A radio that CPS never wrote holds no UCL backup, and its codeplug keeps its lists.
			if (uclTypes.ContainsKey(UclType.ConfigurationComposite))
			{
				DoUclUnpackExchange(partitions);
			}

            // Resolves queued item-name references, then index references, and clears both queues.
            // It throws IshItemNotFoundException if any target was never registered in
            // itemsToNodes.
            DoUnresolvedReferencesExchanges();
        }

		/// <summary>
		/// UCL unpacking in a fixed order. The configuration composite yields the head and tail
		/// list references, which must both be present. Contact lists then fill itemsToRecsets,
		/// which the hot list step reads. Alias text lists come last.
		/// </summary>
		private void DoUclUnpackExchange(PartitionCollection partitions)
		{
			ItemReferenceField uclHeadItemReferenceField, uclTailItemReferenceField;

			DoUclConfigurationCompositeUnpackExchange(partitions, out uclHeadItemReferenceField, out uclTailItemReferenceField);

			if (uclHeadItemReferenceField == null || uclTailItemReferenceField == null)
			{
				throw new InvalidDataException();
			}

			DoUclContactListUnpackExchange(partitions, uclHeadItemReferenceField, uclTailItemReferenceField);
			DoUclHotListsUnpackExchange(partitions);
			DoUclHotListAliasTextListsUnpackExchange(partitions);
		}

		/// <summary>
		/// Fills the call ID recordset embedded in one contact record. The entry-area mapping leads
		/// to the entries section, whose child RecsetExchange and its first section give the call
		/// ID fields. The list's entries are stored flat in HeaderListEntries, one slice per entry.
		/// For example, with 3 entry fields, entry 2 starts at index 6.
		/// </summary>
		private void DoUclCallIdListsUnpackExchange(PartitionCollection partitions, ListHeaderItem contactItem, IshItemName callIdListItemName, IAcpFeatureNode acpParentNode)
		{
			ListHeaderItem callIdListItem = FindListHeaderItem(partitions, callIdListItemName);

			if (callIdListItem == null)
			{
				throw new IshItemNotFoundException();
			}

			DataAreaExchange callIdEntryDataAreaExchange = ishTypeExchanges[callIdListItem.Type][DataAreaType.ListEntry];
			RecsetExchange callIdEntryRecsetExchange = GetRecsetExchange(callIdEntryDataAreaExchange);
			SectionExchange callIdEntrySectionExchange = GetSectionExchange(callIdEntryRecsetExchange);
			RecsetExchange callIdRecsetExchange = callIdEntrySectionExchange.RecsetExchange;
			SectionExchange callIdSectionExchange = GetSectionExchange(callIdRecsetExchange);

			Recordset callIdRecset = acpParentNode[callIdEntrySectionExchange.Key].EmbeddedRecset as Recordset;
			// Registering the recordset under the list's name lets the hot list step find which
			// contact owns it. Dictionary.Add throws if the same name is registered twice.
			itemsToRecsets.Add((int)callIdListItem.Name, callIdRecset);
			EnsureRecsetCapacity(callIdListItem.Count, callIdRecset);

			IAcpFeatureSection callIdAcpSection;
			IAcpField callIdAcpField;
			Field callIdIshField;
			int callIdHeaderEntryIndex;

			ListLayout callIdListLayout = GetIshTypeLayout(callIdListItem.Type);

			for (int i = 0; i < callIdListItem.Count; i++)
			{
				callIdAcpSection = callIdRecset[i][callIdSectionExchange.Key];
				callIdHeaderEntryIndex = i * callIdListLayout.ListEntryLayout.FieldLayouts.Count;

				foreach (FieldExchange callIdFieldExchange in callIdSectionExchange)
				{
					callIdAcpField = callIdAcpSection[callIdFieldExchange.PropertyName];
					callIdIshField = GetField(callIdListItem.HeaderListEntries, callIdHeaderEntryIndex, callIdListLayout.ListEntryLayout.FieldLayouts.Count, callIdFieldExchange.Layout);

					if (callIdIshField == null)
					{
						// The first field missing from an entry ends that entry; the remaining
						// fields of the entry are not copied.
						break;
					}

					DoFieldExchange(callIdAcpField, callIdIshField);
				}
			}
		}

		/// <summary>
		/// Returns the list found in the first partition that holds it, or null if no partition
		/// does.
		/// </summary>
		private ListItemCollection FindListHeaderItem(PartitionCollection partitions, ListHeaderType ishType, int id)
		{
			ListItemCollection list = null;

            foreach (Partition partition in partitions)
            {
                list = partition.Items.ListItems.Find(ishType, id);

                if (list != null)
                {
                    break;
                }
            }

            return list;
		}

		private void DoUclHotListAliasTextListsUnpackExchange(PartitionCollection partitions)
		{
			IshTypeExchange ishTypeExchange;

            // A codeplug without hot lists has no alias text lists.
            foreach (IshType ishType in SavedUclTypes(UclType.HotListAliasTextList))
            {
                foreach (ListItemCollection ishItem in uclLists[ishType])
                {
                    // Types reach uclTypes only after DoUnpackExchange found their exchange, so
                    // the lookup here has a mapping to return.
                    ishTypeExchange = GetIshTypeExchange(ishType);

                    DoSingleInstanceListUnpackExchange((ListHeaderType)ishType, ishTypeExchange, ishItem);

                }
            }
		}

		/// <summary>
		/// For each hot list type, one record of the list-entry recordset is filled per list
		/// collection, taken in order. Each record's embedded alias text recordset is grown to the
		/// header's entry count. Each non-null index reference then sets two fields: the contact
		/// alias field gets the position of the contact record that owns the referenced call ID
		/// recordset, and the call ID field gets the entry index from the data. For example, a call
		/// ID list held by contact record 4 with index value 2 gives 4 and 2.
		/// </summary>
		private void DoUclHotListsUnpackExchange(PartitionCollection partitions)
		{
			ListHeaderItem ishItem;
			IshTypeExchange ishTypeExchange;
			DataAreaExchange listEntryDataAreaExchange;
			RecsetExchange listEntryRecsetExchange;
			RecsetExchange listEntryAliasRecsetExchange;
			SectionExchange aliasSectionExchange;
			SectionExchange aliasTextSectionExchange;

			IList<ListItemCollection> lists;
			Recordset listEntryRecordset;
			Recordset aliasTextRecordset;

            FeatureNode acpListEntryNode;
			IndexReferenceField ishIndexRefField;
			IAcpRecordset acpAliasTextRecordset;
			AcpRecRefField acpAliasRefField, acpCallIdRefField;

			// A codeplug without hot lists has none to walk.
			foreach (IshType ishType in SavedUclTypes(UclType.HotList))
			{
				ishTypeExchange = GetIshTypeExchange(ishType);

				if (ishTypeExchange == null)
				{
					continue;
				}

				lists = uclLists[ishType];

				if (lists == null)
				{
					throw new IshItemNotFoundException();
				}

				listEntryDataAreaExchange = ishTypeExchange[DataAreaType.ListEntry];
				listEntryRecsetExchange = GetRecsetExchange(listEntryDataAreaExchange);
				// The mapping path is list-entry recordset, then alias section, then that
				// section's child RecsetExchange, then the alias text section.
				aliasSectionExchange = GetSectionExchange(listEntryRecsetExchange);

				listEntryAliasRecsetExchange = GetRecsetExchange(aliasSectionExchange);

				aliasTextSectionExchange = GetSectionExchange(listEntryAliasRecsetExchange);

				listEntryRecordset = (Recordset)FeatureManager.GetFeature(listEntryRecsetExchange.Key);

				EnsureRecsetCapacity(lists.Count, listEntryRecordset);

				int headerItemIndex = 0;

				foreach (ListItemCollection list in lists)
				{
					acpListEntryNode = listEntryRecordset[headerItemIndex];
					aliasTextRecordset = (Recordset)acpListEntryNode[aliasSectionExchange.Key].EmbeddedRecset;

					// The first item of each collection is its header.
					ishItem = (ListHeaderItem)list[0];

                    if (IsReferencedType(ishItem.Type))
                    {
						itemsToNodes.Add((int)ishItem.Name, acpListEntryNode);
					}

					EnsureRecsetCapacity(ishItem.Count, aliasTextRecordset);

					for (int index = 0; index < ishItem.Count; index++)
					{
						// Each header entry is read as one index reference field, taken by
						// position.
						ishIndexRefField = (IndexReferenceField)ishItem.HeaderListEntries.UnpackedData[index];

						// Entries with a null name are left with the default values of their alias
						// text record.
						if (!ishIndexRefField.Name.IsNull)
						{
							IAcpFeatureSection acpListEntryLowerLevelSection = aliasTextRecordset[index][aliasTextSectionExchange.Key];

							acpAliasRefField = null;
							acpCallIdRefField = null;

							foreach (IAcpField acpField in acpListEntryLowerLevelSection.FieldsCollection)
							{
								// Fields are matched by a case-sensitive substring of their name.
								// The scan stops as soon as both fields are found.
								if (acpField.Name.Contains("ContactAlias"))
								{
									acpAliasRefField = (AcpRecRefField)acpField;
								}
                                else if (acpField.Name.Contains("CallID"))
								{
									acpCallIdRefField = (AcpRecRefField)acpField;
								}

								if (acpAliasRefField != null && acpCallIdRefField != null)
								{
									break;
								}
							}

							if (acpAliasRefField == null)
							{
								throw new FieldNotFoundException("ContactAlias");
							}

                            if (acpCallIdRefField == null)
                            {
                                throw new FieldNotFoundException("CallID");
                            }

							// The alias target is the call ID recordset registered under that
							// name. The alias field refers to the record owning it, and the call
							// ID field to the entry index from the data.
							acpAliasTextRecordset = itemsToRecsets[(int)ishIndexRefField.Name];
							acpAliasRefField.ReferencedIndex = acpAliasTextRecordset.ParentSection.Parent.Parent.IndexOf(acpAliasTextRecordset.ParentSection.Parent);

							acpCallIdRefField.ReferencedIndex = ishIndexRefField.Value;
						}
					}

					headerItemIndex++;
				}
			}
		}

		/// <summary>
		/// Walks the contact lists as a linked chain, starting from the head reference. Unpacked
		/// header field 1 of each list names the next list, and a null name ends the chain. Each
		/// list takes the next record of its recordset, reusing existing records before appending
		/// new ones. Its header fields are copied, except item references. Each header entry names
		/// a call ID list, which is unpacked into that contact record.
		/// </summary>
		private void DoUclContactListUnpackExchange(PartitionCollection partitions, ItemReferenceField uclHeadItemReferenceField, ItemReferenceField uclTailItemReferenceField)
		{
            IshType ishType;
            Partition currentPartition = null;
            DataAreaExchange uclListDataAreaExchange = null;
            RecsetExchange uclListRecsetExchange = null;
            Recordset uclListRecordset = null;
            FeatureNode uclListNode;
            IAcpFeatureSection acpSection;
            IAcpField acpField;
            Field ishField;

            IshItemName uclItemName = uclHeadItemReferenceField.Value;

            ListHeaderItem ishItem = null;

			ItemReferenceField nextListItemReferenceField;

			int uclListRecsetIndex = 0;

			while (!uclItemName.IsNull)
			{
				ishType = GetIshTypeFromName(partitions, uclItemName.Type);

				if (ishType == null)
				{
					throw new IshTypeNotFoundException(String.Format("Cannot find ELH type {0}", uclItemName.Type));
				}

				// The exchange and recordset are fetched again only when the list's type belongs
				// to a different partition from the previous list. The record index keeps counting
				// across that switch.
				if (!ReferenceEquals(ishType.Partition, currentPartition))
				{
					currentPartition = ishType.Partition;

					uclListDataAreaExchange			= ishTypeExchanges[ishType][DataAreaType.ListHeader];
					uclListRecsetExchange			= GetRecsetExchange(uclListDataAreaExchange);
					uclListRecordset				= (Recordset)FeatureManager.GetFeature(uclListRecsetExchange.Key);
				}

				ishItem = FindListHeaderItem(currentPartition, uclItemName);

				if (ishItem == null)
				{
					throw new IshItemNotFoundException(String.Format("Cannot find ISH item type {0}, id {1}", uclItemName.Type, uclItemName.Id));
				}

				if (uclListRecsetIndex < uclListRecordset.Count)
				{
					uclListNode = uclListRecordset[uclListRecsetIndex];
				}
				else
				{
					uclListNode = uclListRecordset.CreateDefaultRecordHelper();
					uclListRecordset.AddRecord(uclListNode);
				}

				// Only lists from persistent partitions become reference targets.
				if (currentPartition.PartitionType == PartitionType.Persistent)
				{
					itemsToNodes.Add((int)ishItem.Name, uclListNode);
				}

				foreach (SectionExchange uclListSectionExchange in uclListRecsetExchange)
				{
					acpSection = uclListNode[uclListSectionExchange.Key];

					foreach (FieldExchange uclListFieldExchange in uclListSectionExchange)
					{
						acpField = acpSection[uclListFieldExchange.PropertyName];
						ishField = GetField(ishItem.HeaderDataArea, uclListFieldExchange.Layout);

						if (ishField == null)
						{
							break;
						}

						// Item references in the header are chain links, not values, so they are
						// not written to ACP.
						if (!(ishField.Layout is ItemReferenceFieldLayout))
						{
							DoFieldExchange(acpField, ishField);
						}
					}
				}

				for (int callIdListItemIndex = 0; callIdListItemIndex < ishItem.Count; callIdListItemIndex++)
				{
					ItemReferenceField callIdListItemReferenceField = (ItemReferenceField)ishItem.HeaderListEntries.UnpackedData[callIdListItemIndex];
					DoUclCallIdListsUnpackExchange(partitions, ishItem, callIdListItemReferenceField.Value, uclListNode);
				}
							
				// The link is read from its position in the header, not by layout lookup.
				nextListItemReferenceField = (ItemReferenceField)ishItem.HeaderDataArea.UnpackedData[1];
				uclItemName = nextListItemReferenceField.Value;

				uclListRecsetIndex++;
			}
		}

		private ListHeaderItem FindListHeaderItem(Partition partition, IshItemName name)
		{
			return partition.Items.ListHeaderFinder.Find(name);
		}

		private ListHeaderItem FindListHeaderItem(PartitionCollection partitions, IshItemName name)
		{
			ListHeaderItem item = null;

			foreach (Partition partition in partitions)
			{
				item = partition.Items.ListHeaderFinder.Find(name);

				if (item != null)
				{
					break;
				}
			}

			return item;
		}

		/// <summary>
		/// Returns the first partition whose layouts contain the type, or null if none does.
		/// </summary>
		private Partition FindPartitionFromType(PartitionCollection partitions, IshType ishType)
		{
			foreach (Partition partition in partitions)
			{
				if (partition.Layouts.Contains(ishType))
				{
					return partition;
				}
			}

			return null;
		}

		/// <summary>
		/// Copies the non-reference fields of the configuration composite into record 0 of each
		/// recordset it maps to. Header fields 0 and 1 seed the head and tail. Mapped item
		/// references override them by layout offset: offset 0 becomes the head and offset 4 the
		/// tail, and any other offset throws FieldNotFoundException.
		/// </summary>
		private void DoUclConfigurationCompositeUnpackExchange(PartitionCollection partitions, out ItemReferenceField uclHeadItemReferenceField, out ItemReferenceField uclTailItemReferenceField)
		{
			uclHeadItemReferenceField = null;
			uclTailItemReferenceField = null;

			// Only the first deferred configuration composite type is used (DoExchange comes here
			// only when one was deferred).
			CompositeType ishType = (CompositeType)uclTypes[UclType.ConfigurationComposite][0];
			CompositeItem ishCompositeItem = uclComposites[ishType];
			DataAreaExchange uclConfigurationDataAreaExchange = GetIshTypeExchange(ishType)[DataAreaType.Composite];

			uclHeadItemReferenceField = (ItemReferenceField)ishCompositeItem.DataArea.UnpackedData[0];
			uclTailItemReferenceField = (ItemReferenceField)ishCompositeItem.DataArea.UnpackedData[1];

			IAcpFeatureNode uclConfigurationNode;
			IAcpFeatureSection uclConfigurationSection;
			IAcpField uclConfigurationAcpField;
			Field uclConfigurationIshField;

			foreach (RecsetExchange uclConfigurationRecsetExchange in uclConfigurationDataAreaExchange)
			{
				uclConfigurationNode = FeatureManager.GetFeature(uclConfigurationRecsetExchange.Key)[0];

				foreach (SectionExchange uclConfigurationSectionExchange in uclConfigurationRecsetExchange)
				{
					uclConfigurationSection = uclConfigurationNode[uclConfigurationSectionExchange.Key];

					foreach (FieldExchange uclConfigurationFieldExchange in uclConfigurationSectionExchange)
					{
						uclConfigurationAcpField = uclConfigurationSection[uclConfigurationFieldExchange.PropertyName];
						uclConfigurationIshField = GetField(ishCompositeItem.DataArea, uclConfigurationFieldExchange.Layout);

						if (uclConfigurationIshField == null)
						{
							// The first field missing from the data area ends this section's loop.
							break;
						}

						if (uclConfigurationIshField.Layout is ItemReferenceFieldLayout)
						{
							if (uclConfigurationIshField.Layout.Offset == 0)
							{
								uclHeadItemReferenceField = (ItemReferenceField)uclConfigurationIshField;
							}
							else if (uclConfigurationIshField.Layout.Offset == 4)
							{
								uclTailItemReferenceField = (ItemReferenceField)uclConfigurationIshField;
							}
							else
							{
								throw new FieldNotFoundException();
							}
						}
						else
						{
							DoFieldExchange(uclConfigurationAcpField, uclConfigurationIshField);
						}
					}
				}
			}
		}
		#endregion

		#region DoSomeExchange

		/// <summary>
		/// Runs four passes in order: single-instance composites, multi-instance composites,
		/// single-instance lists and multi-instance lists. Items whose type has no exchange are
		/// skipped. UCL types are not copied here but stored through DeferUclIshTypeExchange for
		/// DoUclUnpackExchange. The method is virtual, so a subclass can replace the passes.
		/// </summary>
		protected virtual void DoUnpackExchange(Partition partition)
		{
			IshTypeExchange ishTypeExchange;

			// 1. do single instance composite exchanges...
			foreach (CompositeItem compositeItem in partition.Items.SingleInstanceComposites)
			{
				ishTypeExchange = GetIshTypeExchange(compositeItem.Type);

				if (ishTypeExchange == null)
				{
					continue;
				}

				if (compositeItem.Type is UclConfigurationCompositeType)
				{
					DeferUclIshTypeExchange(UclType.ConfigurationComposite, compositeItem);
				}
				else
				{
					DoSingleInstanceCompositeUnpackExchange(compositeItem, ishTypeExchange);
				}

			}

			// do multi instance composite exchanges
			foreach (IList<CompositeItem> items in partition.Items.MultiInstanceComposites)
			{
				DoMultiInstanceCompositeUnpackExchange(items);
			}

			// do single instance list exchanges
			foreach (ListItemCollection list in partition.Items.SingleInstanceLists)
			{
				// The list's type is taken from its first item, which is its header.
				ListHeaderType ishType = (ListHeaderType)GetIshType(list);
				ishTypeExchange = GetIshTypeExchange(ishType);

				if (ishTypeExchange == null)
				{
					continue;
				}

				if (ishType is UclHotListAliasTextListHeaderType)
				{
					DeferUclIshTypeExchange(UclType.HotListAliasTextList, ishType, list);
				}
				else
				{
					DoSingleInstanceListUnpackExchange(ishType, ishTypeExchange, list);
				}
			}

			// do multi instance list exchanges
			foreach (IList<ListItemCollection> lists in partition.Items.MultiInstanceLists)
			{
				ListHeaderType ishType = (ListHeaderType)GetIshType(lists);
				ishTypeExchange = GetIshTypeExchange(ishType);

				if (ishTypeExchange == null)
				{
					continue;
				}

				if (ishType is UclCallIdListHeaderType)
				{
					DeferUclIshTypeExchange(UclType.CallIdList, ishType, lists);
				}
				else if (ishType is UclContactListHeaderType)
				{
					DeferUclIshTypeExchange(UclType.ContactList, ishType, lists);
				}
				else if (ishType is UclHotListHeaderType)
				{
					DeferUclIshTypeExchange(UclType.HotList, ishType, lists);
				}
				else if (ishType is UclHotListAliasTextListHeaderType)
				{
					DeferUclIshTypeExchange(UclType.HotListAliasTextList, ishType, lists);
				}
				else
				{
					DoMultiInstanceListUnpackExchange(ishType, ishTypeExchange, lists);
				}
			}
		}

		/// <summary>
		/// Each overload finds the layout in the partition that owns the type; the overload is
		/// chosen by the argument's static type.
		/// </summary>
		private StructureLayout GetIshTypeLayout(IshType ishType)
		{
			return ishType.Partition.Layouts.Find(ishType);
		}

		private CompositeLayout GetIshTypeLayout(CompositeType ishType)
		{
			return ishType.Partition.Layouts.Find(ishType);
		}

		private CompositeLayout GetIshTypeLayout(IList<CompositeItem> items)
		{
			return GetIshTypeLayout(items[0].Type);
		}

		private ListLayout GetIshTypeLayout(ListHeaderType ishType)
		{
			return ishType.Partition.Layouts.Find(ishType);
		}

		/// <summary>
		/// Adds up the entry counts of every node in the list, the header included. For example, a
		/// header with 5 entries followed by a node with 3 gives 8, which is the number of records
		/// EnsureRecsetCapacity provides.
		/// </summary>
		private int GetListItemCount(ListItemCollection list)
		{
			int count = 0;

			for (int i = 0; i < list.Count; i++)
			{
				count += ((IListNode)list[i]).Count;
			}

			return count;
		}

		/// <summary>
		/// A single-instance composite may span several recordsets. Each one is filled on its
		/// record 0 from the same data area.
		/// </summary>
		private void DoSingleInstanceCompositeUnpackExchange(CompositeItem ishItem, IshTypeExchange ishTypeExchange)
		{
			CompositeLayout ishCompositeLayout = GetIshTypeLayout(ishItem.Type);
			IAcpFeatureNode acpNode;

			foreach (RecsetExchange recsetExchange in ishTypeExchange[DataAreaType.Composite])
			{
				acpNode = FeatureManager.GetFeature(recsetExchange.Key)[0];

				foreach (SectionExchange sectionExchange in recsetExchange)
				{
					DoSectionExchange(ishItem.DataArea, acpNode, sectionExchange);
				}
			}
		}

		/// <summary>
		/// Writes one record per composite item, in order, growing the recordset to the item count
		/// first. Records beyond the count are left as they are. Only the first recordset of the
		/// data area is used, as the rule in AddExchange allows for multi-instance types. Items of
		/// a referenced type are registered under their name tag.
		/// </summary>
		private void DoMultiInstanceCompositeUnpackExchange(IList<CompositeItem> items)
		{
			IshTypeExchange ishTypeExchange = GetIshTypeExchange(items);

			if (ishTypeExchange == null)
			{
				return;
			}

			CompositeLayout ishCompositeLayout = GetIshTypeLayout(items);
			RecsetExchange recsetExchange = GetRecsetExchange(ishTypeExchange);
			IAcpRecordset recset = FeatureManager.GetFeature(recsetExchange.Key);

			EnsureRecsetCapacity(items, recset);

			IAcpFeatureNode acpNode;
			int index = 0;

			bool isReferencedType = IsReferencedType(items);
			
			foreach (CompositeItem ishItem in items)
			{
				acpNode = recset[index];

                if (isReferencedType)
                {
					itemsToNodes.Add(ishItem.Name.Tag, acpNode);
				}

				foreach (SectionExchange sectionExchange in recsetExchange)
				{
					DoSectionExchange(ishItem.DataArea, acpNode, sectionExchange);
				}

				index++;
			}
		}

		private void DoSingleInstanceListUnpackExchange(ListHeaderType ishType, IshTypeExchange ishTypeExchange, ListItemCollection list)
		{
			ListLayout             ishListLayout                = GetIshTypeLayout(ishType);
            RecsetExchange         hdaRecsetExchange            = GetRecsetExchangeForListHeaderDataArea(ishTypeExchange);
            RecsetExchange         entriesRecsetExchange        = GetRecsetExchangeForListEntryDataArea(ishTypeExchange);

			// A missing header or entry mapping is accepted only when the layout has nothing to
			// map: no header fields, or a list capacity of zero.
			if (hdaRecsetExchange == null)
			{
				if (ishListLayout.HeaderDataAreaLayout != null && ishListLayout.HeaderDataAreaLayout.FieldLayouts.Count > 0)
				{
					throw new InvalidOperationException();
				}
			}
			
			if (entriesRecsetExchange == null)
			{
				if (ishListLayout.ListCapacity > 0)
				{
					throw new InvalidOperationException();
				}
			}


            IAcpRecordset          entriesRecset                = GetRecordset(entriesRecsetExchange, 0);

            // GetRecordset returns a SparseLOVFieldAdapter when the entries map to one serialized
            // sparse field. In that case the entries become values of that field instead of
            // records.
            if (entriesRecset is SparseLOVFieldAdapter)
            {
                DoSparseLOVFieldUnpackExchange(list, ishListLayout, (SparseLOVFieldAdapter)entriesRecset, entriesRecsetExchange);
                return;
            }


            IAcpFeatureNode        hdaNode;
			
			if (hdaRecsetExchange != null)
			{
				// The header fields of a single-instance list go to record 0 of the header
				// recordset.
				hdaNode = GetRecordset(hdaRecsetExchange, 0)[0];
			}
			else
			{
				hdaNode = null;
			}

			DoListInstanceUnpackExchange(list, ishListLayout, hdaNode, hdaRecsetExchange, entriesRecset, entriesRecsetExchange);
		}

        /// <summary>
        /// Accepts only one-field entries. It clears the sparse field, then adds each entry's value
        /// as an Int32. Empty nodes are skipped. If the unpacked fields per entry exceed the
        /// layout's field count, the data is rejected: for example, 8 fields for 4 entries gives 2,
        /// which is more than 1. A null value ends the current node.
        /// </summary>
        private void DoSparseLOVFieldUnpackExchange(ListItemCollection list, ListLayout listLayout, SparseLOVFieldAdapter entriesRecset, RecsetExchange entriesRecsetExchange)
        {
            if (listLayout.ListEntryLayout.FieldLayouts.Count > 1)
            {
                throw new InvalidOperationException();
            }

            FieldLayout fieldLayout = listLayout.ListEntryLayout.FieldLayouts[0];
            entriesRecset.SparseLOVField.Items.Clear();

            IListNode item;
            Field field;
            object fieldValue;

            for (int i = 0; i < list.Count; i++)
            {
                item = (IListNode)list[i];

                if (item.Count == 0)
                {
                    continue;
                }

                if ((item.Entries.UnpackedData.Count / item.Count) > listLayout.ListEntryLayout.FieldLayouts.Count)
                {
                    throw new InvalidDataException();
                }

                for (int index = 0; index < item.Count; index++)
                {
                    field = GetField(item.Entries, index, listLayout.ListEntryLayout.FieldLayouts.Count, fieldLayout);
                    fieldValue = GetFieldValue(field);

                    if (fieldValue == null)
                    {
                        break;
                    }

                    entriesRecset.SparseLOVField.AddValue(Convert.ToInt32(fieldValue));
                }
            }
        }

		/// <summary>
		/// Writes one record per list collection into entriesRecset. For embedded entries, that is
		/// the parent recordset of the entry recordset, and each record's section holds that list's
		/// entries. Otherwise it is the top-level entry recordset, and the header recordset is
		/// passed as the entries target. When header fields are mapped, they are written into the
		/// same record as the list's row.
		/// </summary>
		private void DoMultiInstanceListUnpackExchange(ListHeaderType ishType, IshTypeExchange ishTypeExchange, IList<ListItemCollection> lists)
		{
			ListLayout ishListLayout = GetIshTypeLayout(ishType);
			RecsetExchange hdaRecsetExchange = GetRecsetExchangeForListHeaderDataArea(ishTypeExchange);
			RecsetExchange entriesRecsetExchange = GetRecsetExchangeForListEntryDataArea(ishTypeExchange);

			if (hdaRecsetExchange == null)
			{
				if (ishListLayout.HeaderDataAreaLayout != null && ishListLayout.HeaderDataAreaLayout.FieldLayouts.Count > 0)
				{
					throw new InvalidOperationException();
				}
			}
			
			if (entriesRecsetExchange == null)
			{
				if (ishListLayout.ListCapacity > 0)
				{
					throw new InvalidOperationException();
				}
			}

			IAcpRecordset hdaRecset;

			if (hdaRecsetExchange != null)
			{
				hdaRecset = FeatureManager.GetFeature(hdaRecsetExchange.Key);
			}
			else
			{
				hdaRecset = null;
			}

			IAcpRecordset entriesRecset;
			int entriesSectionId;

			// An embedded entry exchange hangs from a section, and that section's recordset
			// exchange keys the recordset that holds one record per list.
			if (entriesRecsetExchange.Parent != null)
			{
				entriesRecset = FeatureManager.GetFeature(entriesRecsetExchange.Parent.Parent.Key);
				entriesSectionId = entriesRecsetExchange.Parent.Key;
			}
			else
			{
				entriesRecset = FeatureManager.GetFeature(entriesRecsetExchange.Key);
				entriesSectionId = entriesRecsetExchange.Key;
			}

			EnsureRecsetCapacity(lists.Count, entriesRecset);
			int itemEntryStart = BL.Compile.Core.Utility.IshItemHelper.GetIshTypeStartID(ishType);

			IAcpFeatureNode acpNode, hdaNode;
            IAcpFeatureSection entriesSection;
            IAcpRecordset itemEntriesRecset;

            bool isReferencedType = IsReferencedType(lists);

            int index = 0;

			foreach (ListItemCollection items in lists)
			{
				acpNode = entriesRecset[index];

                if (isReferencedType)
                {
					itemsToNodes.Add(items[0].Name.Tag, acpNode);
				}

				hdaNode = hdaRecset != null ? acpNode : null;

				entriesSection = acpNode[entriesSectionId];

				if (entriesRecsetExchange.Parent != null)
				{
					itemEntriesRecset = entriesSection.EmbeddedRecset;
				}
				else
				{
					itemEntriesRecset = hdaRecset;
				}

				// really shouldn't happen...
				if (itemEntriesRecset.Count > ishListLayout.ListCapacity)
				{
					throw new InvalidOperationException();
				}

                // Voice data lists set a single voice field instead of filling entry records.
                if (IsVoiceFileFieldExchange(entriesRecsetExchange))
                {
                    DoVoiceFileDataUnpackExchange(items, ishListLayout, hdaNode, hdaRecsetExchange, itemEntriesRecset, entriesRecsetExchange);
                }
                else
                {
                    DoListInstanceUnpackExchange(items, ishListLayout, hdaNode, hdaRecsetExchange, itemEntriesRecset, entriesRecsetExchange);
                }

				index++;
			}
		}

        /// <summary>
        /// Copies each mapped field of a section from a whole data area. Fields absent from the
        /// area, or an area that is null, are skipped rather than ending the loop.
        /// </summary>
        private void DoSectionExchange(DataArea dataArea, IAcpFeatureNode acpNode, SectionExchange sectionExchange)
        {
            IAcpFeatureSection acpSection = acpNode[sectionExchange.Key];
            IAcpField acpField;
            Field ishField;

            foreach (FieldExchange fieldExchange in sectionExchange)
            {
                acpField = acpSection[fieldExchange.PropertyName];
                ishField = GetField(dataArea, fieldExchange.Layout);

                if (ishField != null)
                {
                    DoFieldExchange(acpField, ishField);
                }
            }
        }

		/// <summary>
		/// Searches only the slice of count fields starting at index. For example, entry 3 with 4
		/// fields per entry covers positions 12 to 15.
		/// </summary>
		private void DoSectionExchange(DataArea dataArea, int index, int count, IAcpFeatureNode acpNode, SectionExchange sectionExchange)
		{
            IAcpFeatureSection acpSection = acpNode[sectionExchange.Key];
            IAcpField acpField;
            Field ishField;

            foreach (FieldExchange fieldExchange in sectionExchange)
            {
                acpField = acpSection[fieldExchange.PropertyName];
                ishField = GetField(dataArea, index, count, fieldExchange.Layout);

                if (ishField != null)
                {
                    DoFieldExchange(acpField, ishField);
                }
            }
		}

        /// <summary>
        /// Copies the header fields, then sets the voice field found in the header record under the
        /// entry section's key and its single property. Every node that has entries overwrites
        /// VoiceData, so the last such node's bytes are kept.
        /// </summary>
        private void DoVoiceFileDataUnpackExchange(ListItemCollection list, ListLayout listLayout, IAcpFeatureNode hdaNode, RecsetExchange hdaRecsetExchange, IAcpRecordset entriesRecset, RecsetExchange entriesRecsetExchange)
        {
            if (hdaNode != null)
            {
                foreach (SectionExchange hdaSectionExchange in hdaRecsetExchange)
                {
                    DoSectionExchange(((ListHeaderItem)list[0]).HeaderDataArea, hdaNode, hdaSectionExchange);
                }
            }

            if (listLayout.ListEntryLayout.FieldLayouts.Count > 1)
            {
                throw new InvalidOperationException();
            }

            FieldLayout fieldLayout = listLayout.ListEntryLayout.FieldLayouts[0];
            SectionExchange sectionExchange = GetSectionExchange(entriesRecsetExchange);

            IEnumerator<FieldExchange> sectionExchangeEnumerator = sectionExchange.GetEnumerator();
            sectionExchangeEnumerator.MoveNext();

            FieldExchange fieldExchange = sectionExchangeEnumerator.Current;
            AcpVoiceFileField acpVoiceFileField = GetAcpField(hdaNode, sectionExchange.Key, fieldExchange.PropertyName) as AcpVoiceFileField;

            IListNode item;
            ByteArrayField ishVoiceFileDataField;

            for (int i = 0; i < list.Count; i++)
            {
                item = (IListNode)list[i];

                if (item.Entries == null)
                {
                    continue;
                }

                ishVoiceFileDataField = GetField(item.Entries, fieldExchange.Layout) as ByteArrayField;
                acpVoiceFileField.VoiceData = ishVoiceFileDataField.Value;
            }
        }

        /// <summary>
        /// Counts the leading field layouts that fit wholly within size and stops at the first one
        /// that does not. For example, fields at offset 0 with size 2, offset 2 with size 4 and
        /// offset 6 with size 2, with a size of 6, give 2.
        /// </summary>
        private int GetFieldLayoutCountForSize(FieldLayoutCollection fields, int size)
        {
            int count = 0;

            foreach (FieldLayout field in fields)
            {
                if (field.Offset + field.Size > size) break;

                count++;
            }

            return count;
        }

		/// <summary>
		/// Copies the header fields, grows the entries recordset to the total entry count, then
		/// writes the entries of every node back to back, with accumCount running across nodes. The
		/// header's ListEntrySize sets how many leading entry fields each entry carries. Nodes
		/// after the header reuse that count.
		/// </summary>
		private void DoListInstanceUnpackExchange(ListItemCollection list, ListLayout listLayout, IAcpFeatureNode hdaNode, RecsetExchange hdaRecsetExchange, IAcpRecordset entriesRecset, RecsetExchange entriesRecsetExchange)
		{
            if (hdaNode != null)
            {
                foreach (SectionExchange sectionExchange in hdaRecsetExchange)
                {
                    DoSectionExchange(((ListHeaderItem)list[0]).HeaderDataArea, hdaNode, sectionExchange);
                }
            }

            IListNode item;
			IAcpFeatureNode acpNode;

			EnsureRecsetCapacity(list, entriesRecset);

			int accumCount = 0;

			int itemEntriesFieldCount = 0;
			int currListEntryHeaderSize = 0;

			for (int i = 0; i < list.Count; i++)
			{
				item = (IListNode)list[i];

				if (item.Count == 0)
				{
					// An empty node is allowed only when the layout permits empty lists.
					if (!listLayout.AllowEmptyList)
					{
						// item.count is zero and the list's design doesn't permit
						// empty lists...
						throw new InvalidDataException();
					}

					// item.count was zero -- nothing more to do here...
					continue;
				}

				if (item is ListHeaderItem)
				{
					currListEntryHeaderSize = ((ListHeaderItem)item).ListEntrySize;

					// The stored entry size must be positive and no larger than the layout's full
					// entry size.
					if (currListEntryHeaderSize == 0 || currListEntryHeaderSize > listLayout.ListEntryLayout.Size)
					{
						throw new InvalidDataException();
					}

					itemEntriesFieldCount = GetFieldLayoutCountForSize(listLayout.ListEntryLayout.FieldLayouts, currListEntryHeaderSize);

					if (itemEntriesFieldCount == 0)
					{
						throw new InvalidDataException();
					}
				}

				// Integer division gives the unpacked fields per entry: for example, 10 fields for
				// 3 entries gives 3. That may not exceed the layout's field count.
				if (((item.Entries.UnpackedData.Count / item.Count)) > listLayout.ListEntryLayout.FieldLayouts.Count)
				{
					throw new InvalidDataException();
				}

				for (int index = 0; index < item.Count; index++)
				{
					acpNode = entriesRecset[accumCount];

					// Start of this entry's slice: with 3 fields per entry, entry 2 starts at 6.
					int headerIndex = index * itemEntriesFieldCount;

					foreach (SectionExchange sectionExchange in entriesRecsetExchange)
					{
                        DoSectionExchange(item.Entries, headerIndex, itemEntriesFieldCount, acpNode, sectionExchange);
					}

					accumCount++;
				}
			}
		}
        
        /// <summary>
        /// The type is that of the header of the first list, so the collection and its first list
        /// must not be empty.
        /// </summary>
        private IshType GetIshType(ICollection<ListItemCollection> collection)
        {
            IEnumerator<ListItemCollection> enumerator = collection.GetEnumerator();
            enumerator.MoveNext();

            return GetIshType(enumerator.Current);
        }

		private IshType GetIshType(ListItemCollection collection)
        {
            IEnumerator<IshItem> enumerator = collection.GetEnumerator();
            enumerator.MoveNext();

            return ((ListHeaderItem)enumerator.Current).IshType;
        }

        /// <summary>
        /// Item references are queued, not written, because their target record may not exist yet.
        /// Pointer fields (AcpPointerField, the one IAcpPointerField) are recognised by their
        /// interface, as a type's GUID tells generic types apart on no runtime but .NET's, and
        /// the value goes to the field they point at. When that field is null the value is dropped.
        /// </summary>
        private void DoFieldExchange(IAcpField acpField, Field ishField)
		{
			if (acpField is AcpRecRefField && ishField is ItemReferenceField)
			{
				HandleReferenceField((ItemReferenceField)ishField, (AcpRecRefField)acpField);
			}
            else if (acpField is IAcpPointerField)
			{
                IAcpField pointedField = ((IAcpPointerField)acpField).PointedField;

                if (pointedField != null)
                {
                    // The object overload is used, so a pointed field that is itself a pointer is
                    // not followed again.
                    DoFieldExchange(pointedField, GetFieldValue(ishField));
                }
            }
            else
			{
				DoFieldExchange(acpField, GetFieldValue(ishField));
			}
		}

		/// <summary>
		/// Converts and stores a value according to the ACP field kind. Reference fields get an
		/// Int32 index, Int32 fields use Convert.ToInt32, string fields use Convert.ToString, and
		/// IP address fields take the value cast to byte[]. Any other field is set through
		/// reflection on its Value property.
		/// </summary>
		private void DoFieldExchange(IAcpField acpField, object ishFieldValue)
		{
			if (acpField is AcpRecRefField)
			{
				((AcpRecRefField)acpField).ReferencedIndex = Convert.ToInt32(ishFieldValue);
			}
			else if (acpField is AcpField<Int32>)
			{
				((AcpField<Int32>)acpField).Value = Convert.ToInt32(ishFieldValue);
			}
			else if (acpField is AcpField<string>)
			{
				((AcpField<string>)acpField).Value = Convert.ToString(ishFieldValue);
			}
			else if (acpField is AcpIPAddressField)
			{
				((AcpIPAddressField)acpField).AddressBytes = (byte[])ishFieldValue;
			}
			else
			{
				Type acpFieldType = acpField.GetType();
				Type ishFieldValueType = ishFieldValue.GetType();

				PropertyInfo pi;

				if (acpFieldType.IsGenericType)
				{
					Type[] types = acpFieldType.GetGenericArguments();
					// For a generic field, the Value property is chosen by the type argument as
					// its property type. That singles out one property when several named Value
					// exist.
					pi = acpFieldType.GetProperty("Value", types[0]);
				}
				else
				{
					pi = acpFieldType.GetProperty("Value");
				}

				if (pi == null)
				{
					throw new TargetException("Value");
				}

				TypeCode piTypeCode = Type.GetTypeCode(pi.PropertyType);
				TypeCode ishValueTypeCode = Type.GetTypeCode(ishFieldValueType);

				object value;

				// Values are converted only when the TypeCodes differ. For example, a UInt16 5
				// going into a byte property becomes the byte 5, while 300 would make
				// Convert.ChangeType throw OverflowException.
				if (piTypeCode != ishValueTypeCode)
				{
					value = Convert.ChangeType(ishFieldValue, piTypeCode);
				}
				else
				{
					value = ishFieldValue;
				}

				pi.SetValue(acpField, value, null);
			}
		}

        private void EnsureRecsetCapacity(ICollection<CompositeItem> collection, IAcpRecordset acpRecset)
        {
            EnsureRecsetCapacity(collection.Count, acpRecset);
        }

        /// <summary>
        /// Only adds records, never removes them. For example, with count 5 and 3 records, two
        /// default records are added; when count is below the current number of records, nothing
        /// happens. The recordset must be a concrete Recordset.
        /// </summary>
        private void EnsureRecsetCapacity(int count, IAcpRecordset acpRecset)
        {
            int capacity = count - acpRecset.Count;
            Recordset recset = (Recordset)acpRecset;

			while (capacity-- > 0)
            {
                recset.AddRecord(recset.CreateDefaultRecordHelper());
			}
        }

        private void EnsureRecsetCapacity(ListItemCollection list, IAcpRecordset acpRecset)
        {
            EnsureRecsetCapacity(GetListItemCount(list), acpRecset);
        }

        /// <summary>
        /// A null data area yields null, which callers treat as a missing field.
        /// </summary>
        private Field GetField(DataArea dataArea, FieldLayout fieldLayout)
		{
            if (dataArea != null)
            {
                return dataArea.UnpackedData.Find(fieldLayout);
            }

            return null;
		}

		private Field GetField(DataArea dataArea, int startIndex, int count, FieldLayout fieldLayout)
		{
			return dataArea.UnpackedData.Find(fieldLayout, startIndex, count);
		}

		/// <summary>
		/// Queues the index reference with its owning item for DoUnresolvedIndexReferenceExchanges.
		/// </summary>
		private void HandleReferenceField(IndexReferenceField indexReferenceField, AcpRecRefField recrefField, IshItem ishItem)
		{
			UnsolvedIndexReference unref = new UnsolvedIndexReference(ishItem, indexReferenceField, recrefField);
			unresolvedIndexReferences.Add(unref);
		}

		private void HandleReferenceField(ItemReferenceField itemReferenceField, AcpRecRefField recrefField)
		{
			// A zero name means no target, so the field gets -1 at once and is not queued.
			if ((int)itemReferenceField.Value == 0)
			{
				recrefField.ReferencedIndex = -1;
				return;
			}

            List<AcpRecRefField> referenceFields = null;

            // Fields referring to the same name share one list, so one lookup resolves all of
            // them.
            if (!unresolvedItemNameReferences.TryGetValue((int)itemReferenceField.Value, out referenceFields))
            {
                referenceFields = new List<AcpRecRefField>();
                unresolvedItemNameReferences.Add((int)itemReferenceField.Value, referenceFields);
            }

			referenceFields.Add(recrefField);
		}

		private void DoUnresolvedReferencesExchanges()
		{
			DoUnresolvedItemNameReferenceExchanges();
			DoUnresolvedIndexReferenceExchanges();
		}

		/// <summary>
		/// Looks up each queued name in itemsToNodes, throwing IshItemNotFoundException if it is
		/// absent, then sets every waiting field. The queue is cleared afterwards, so a later call
		/// starts empty.
		/// </summary>
		private void DoUnresolvedItemNameReferenceExchanges()
		{
            int itemName;
            List<AcpRecRefField> recrefFields;
            IAcpFeatureNode node;

            foreach (KeyValuePair<int, List<AcpRecRefField>> referenceExchange in unresolvedItemNameReferences)
            {
                itemName = referenceExchange.Key;
                recrefFields = referenceExchange.Value;

                if (!itemsToNodes.TryGetValue(itemName, out node))
                {
                    throw new IshItemNotFoundException();
                }

                for (int i = 0; i < recrefFields.Count; i++)
                {
                    // Targets whose record sits in recordset 2302 always get ReferencedIndex
                    // 65535. Every other target gets ReferencedIndex set to its record's position
                    // in its own recordset, the record the field refers to. Keep both branches in
                    // step if either is changed.
                    if (node.Parent.RecsetId == 2302)
                    {
                        recrefFields[i].ReferencedIndex = 65535;
                    }
                    else
                    {
                        recrefFields[i].ReferencedIndex = node.Parent.IndexOf(node);
                    }
				}
			}

			unresolvedItemNameReferences.Clear();
		}

		/// <summary>
		/// Builds each target's name tag from the referenced type's value, using id 0 for a
		/// single-instance type or the owning item's Id otherwise. For example, an owning item with
		/// Id 7 and a multi-instance target gives CreateTag(typeValue, 7). The field then gets that
		/// node's position in its recordset.
		/// </summary>
		private void DoUnresolvedIndexReferenceExchanges()
		{
            IndexReferenceFieldLayout indexReferenceFieldLayout;
			int itemName;
			IAcpFeatureNode node;


            foreach (UnsolvedIndexReference unsolvedIndexReference in unresolvedIndexReferences)
			{
                indexReferenceFieldLayout = (IndexReferenceFieldLayout)unsolvedIndexReference.IndexRefField.Layout;

                if (indexReferenceFieldLayout.ReferencedIshType.IsSingleInstance)
                {
                    itemName = IshItemName.CreateTag(indexReferenceFieldLayout.ReferencedIshType.Value, 0);
                }
                else
                {
                    itemName = IshItemName.CreateTag(indexReferenceFieldLayout.ReferencedIshType.Value, unsolvedIndexReference.IshItem.Name.Id);
                }

                if (!itemsToNodes.TryGetValue(itemName, out node))
                {
                    throw new IshItemNotFoundException();
                }

                unsolvedIndexReference.RecRefField.ReferencedIndex = node.Parent.IndexOf(node);
			}

			unresolvedIndexReferences.Clear();
		}

		/// <summary>
		/// Reads the field's Value property through reflection, chosen by type argument for generic
		/// fields, as in the ACP setter.
		/// </summary>
		private object GetFieldValue(Field field)
		{
			Type fieldType = field.GetType();
			PropertyInfo pi;

			if (fieldType.IsGenericType)
			{
				Type[] types = fieldType.GetGenericArguments();
				pi = fieldType.GetProperty("Value", types[0]);
			}
			else
			{
				pi = fieldType.GetProperty("Value");
			}

			return pi.GetValue(field, null);
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Both the Dispose and finalizer paths do the same work. Setting the writer to null makes
		/// repeated calls do nothing.
		/// </summary>
		private void Dispose(bool disposing)
        {
            if (sw != null)
            {
                sw.Close();
                sw = null;
            }
		}

		#endregion
		
        #region some more crazy UCL stuff

		/// <summary>
		/// Keys of uclTypes: the kinds of UCL item that DoUnpackExchange holds back.
		/// </summary>
		enum UclType
		{
			CallIdList,
			ConfigurationComposite,
			ContactList,
			HotListAliasTextList,
			HotList,
			DataOrderList
		}

        /// <summary>
        /// True only for a top-level exchange with one section and one field whose record 0 holds
        /// an AcpSparseLOVField that serializes its items. The field is checked on the recordset
        /// keyed by the exchange itself.
        /// </summary>
        private bool IsSparseLOVFieldExchange(RecsetExchange recsetExchange)
        {
            if (recsetExchange.Count != 1)
            {
                return false;
            }

            SectionExchange sectionExchange = GetSectionExchange(recsetExchange);

            if (sectionExchange.Count != 1)
            {
                return false;
            }


            IEnumerator<FieldExchange> sectionExchangeEnumerator = sectionExchange.GetEnumerator();
            sectionExchangeEnumerator.MoveNext();
            FieldExchange fieldExchange = sectionExchangeEnumerator.Current;

            IAcpRecordset recset = FeatureManager.GetFeature(recsetExchange.Key);

            // Recordset 4228, when it may be empty and is empty, is reported as not sparse. The
            // general empty check below gives the same answer.
            if (recset.RecsetId == 4228 && recset.CanBeEmpty && recset.Count == 0)
            {
                return false;
            }

            // A serialized sparse field stands in a single-instance recordset, which always holds
            // its record; an empty recordset (a list's entries) is none.
            if (recset.Count == 0)
            {
                return false;
            }

            IAcpField acpField = recset[0][sectionExchange.Key][fieldExchange.PropertyName];


            if (acpField is AcpSparseLOVField && ((AcpSparseLOVField)acpField).SerializeItems)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Also returns true when the field is not sparse. The out value is then the plain
        /// recordset, and only a serialized sparse field is wrapped in an adapter. GetRecordset
        /// relies on this and looks the feature up again only on false.
        /// </summary>
        private bool IsSparseLOVFieldExchange(RecsetExchange recsetExchange, out IAcpRecordset recset)
        {
            recset = null;

            if (recsetExchange.Count != 1)
            {
                return false;
            }

            SectionExchange sectionExchange = GetSectionExchange(recsetExchange);

            if (sectionExchange.Count != 1)
            {
                return false;
            }


            IEnumerator<FieldExchange> sectionExchangeEnumerator = sectionExchange.GetEnumerator();
            sectionExchangeEnumerator.MoveNext();
            FieldExchange fieldExchange = sectionExchangeEnumerator.Current;

            recset = FeatureManager.GetFeature(recsetExchange.Key);

            if (recset.RecsetId == 4228 && recset.CanBeEmpty && recset.Count == 0)
            {
                return false;
            }

            // A serialized sparse field stands in a single-instance recordset, which always holds
            // its record; an empty recordset (a list's entries) is none.
            if (recset.Count == 0)
            {
                return false;
            }

            IAcpField acpField = recset[0][sectionExchange.Key][fieldExchange.PropertyName];


            if (acpField is AcpSparseLOVField && ((AcpSparseLOVField)acpField).SerializeItems)
            {
                recset = new SparseLOVFieldAdapter((AcpSparseLOVField)acpField);
            }

            return recset != null;
        }
        
        private IAcpRecordset GetRecordset(RecsetExchange recsetExchange)
        {
            return GetRecordset(recsetExchange, 0);
        }

        /// <summary>
        /// A top-level exchange gives the feature, or its sparse adapter. An embedded one gives the
        /// recordset held by the parent section in record nodeIndex of the parent recordset.
        /// </summary>
        private IAcpRecordset GetRecordset(RecsetExchange recsetExchange, int nodeIndex)
        {
            if (recsetExchange.Parent == null)
            {
                IAcpRecordset recset;

                if (!IsSparseLOVFieldExchange(recsetExchange, out recset))
                {
                    recset = FeatureManager.GetFeature(recsetExchange.Key);
                }

                return recset;
            }

            return FeatureManager.GetFeature(recsetExchange.Parent.Parent.Key)[nodeIndex][recsetExchange.Parent.Key].EmbeddedRecset;
        }

		/// <summary>
		/// Returns null for a type without any mapping, which lets the unpack passes skip it.
		/// </summary>
		private IshTypeExchange GetIshTypeExchange(IshType ishType)
		{
			if (ishTypeExchanges.Contains(ishType))
			{
				return ishTypeExchanges[ishType];
			}
			
			return null;
		}

		private IshTypeExchange GetIshTypeExchange(ICollection<CompositeItem> items)
		{
			IEnumerator<CompositeItem> enumerator = items.GetEnumerator();
			enumerator.MoveNext();

			return GetIshTypeExchange(enumerator.Current.Type);
		}

		/// <summary>
		/// Composites use their Composite data area and list types their ListHeader area. Any other
		/// type throws InvalidCastException.
		/// </summary>
		private RecsetExchange GetRecsetExchange(IshTypeExchange ishTypeExchange)
		{
			DataAreaExchange dataAreaExchange;

			if (ishTypeExchange.Key is CompositeType)
			{
				dataAreaExchange = ishTypeExchange[DataAreaType.Composite];
			}
			else if (ishTypeExchange.Key is ListHeaderType)
			{
				dataAreaExchange = ishTypeExchange[DataAreaType.ListHeader];
			}
			else
			{
				throw new InvalidCastException();
			}
			
			return GetRecsetExchange(dataAreaExchange);
		}

		/// <summary>
		/// Null when no header field of the list was mapped.
		/// </summary>
		private RecsetExchange GetRecsetExchangeForListHeaderDataArea(IshTypeExchange ishTypeExchange)
		{
			if (!ishTypeExchange.Contains(DataAreaType.ListHeader))
			{
				return null;
			}

			return GetRecsetExchange(ishTypeExchange[DataAreaType.ListHeader]);
		}

		/// <summary>
		/// Decides which exchange holds the list's entries. A single-instance list in a
		/// single-instance recordset uses the exchange itself if it is sparse, and otherwise the
		/// child exchange of its first section. A single-instance list in a multi-instance
		/// recordset uses the exchange itself. A multi-instance list uses the exchange itself for
		/// voice data, and otherwise the first section's child exchange.
		/// </summary>
		private RecsetExchange GetRecsetExchangeForListEntryDataArea(IshTypeExchange ishTypeExchange)
		{
			DataAreaExchange dataAreaExchange = ishTypeExchange[DataAreaType.ListEntry];
			RecsetExchange recsetExchange = GetRecsetExchange(dataAreaExchange);

			IAcpRecordset recset = FeatureManager.GetFeature(recsetExchange.Key);

			RecsetExchange rexchExchange;
			
			if (ishTypeExchange.Key.IsSingleInstance)
			{
				if (recset.SingleInstance)
				{
					if (IsSparseLOVFieldExchange(recsetExchange))
					{
						rexchExchange = recsetExchange;
					}
					else
					{
						rexchExchange = GetSectionExchange(recsetExchange).RecsetExchange;
					}
				}
				else
				{
					rexchExchange = recsetExchange;
				}
			}
			else
			{
                if (IsVoiceFileFieldExchange(recsetExchange))
                {
                    rexchExchange = recsetExchange;
                }
                else
                {
                    rexchExchange = GetSectionExchange(recsetExchange).RecsetExchange;
                }
			}

			return rexchExchange;
		}

        /// <summary>
        /// True only for a top-level exchange with one section and one field that is an
        /// AcpVoiceFileField on record 0, or on a default record when the recordset is empty.
        /// </summary>
        private bool IsVoiceFileFieldExchange(RecsetExchange recsetExchange)
        {
            if (recsetExchange.Count != 1)
            {
                return false;
            }

            SectionExchange sectionExchange = GetSectionExchange(recsetExchange);

            if (sectionExchange.Count != 1)
            {
                return false;
            }


            IEnumerator<FieldExchange> sectionExchangeEnumerator = sectionExchange.GetEnumerator();
            sectionExchangeEnumerator.MoveNext();
            FieldExchange fieldExchange = sectionExchangeEnumerator.Current;

            // Voice data lists keep their entries in a top-level recordset (see
            // DoMultiInstanceListUnpackExchange); an embedded one is no feature to look up.
            if (recsetExchange.Parent != null)
            {
                return false;
            }

            Recordset rs = (Recordset)FeatureManager.GetFeature(recsetExchange.Key);

            FeatureNode node;

            if (rs.Count == 0)
            {
                node = rs.CreateDefaultRecordHelper();
            }
            else
            {
                node = rs[0];
            }

            IAcpFeatureSection section = node[sectionExchange.Key];

            if (section == null)
            {
                return false;
            }

            if (section[fieldExchange.PropertyName] is AcpVoiceFileField)
            {
                return true;
            }

            return false;
        }

		/// <summary>
		/// Returns the first recordset of the data area. For list types there is just one, under
		/// the rule in AddExchange.
		/// </summary>
		private RecsetExchange GetRecsetExchange(DataAreaExchange dataAreaExchange)
		{
			IEnumerator<RecsetExchange> enumerator = dataAreaExchange.GetEnumerator();
			enumerator.MoveNext();

			return enumerator.Current;
		}

		/// <summary>
		/// Returns the first section of the recordset exchange, in its enumeration order.
		/// </summary>
		private SectionExchange GetSectionExchange(RecsetExchange recsetExchange)
		{
			IEnumerator<SectionExchange> enumerator = recsetExchange.GetEnumerator();
			enumerator.MoveNext();

			return enumerator.Current;
		}

		private RecsetExchange GetRecsetExchange(SectionExchange sectionExchange)
		{
			return sectionExchange.RecsetExchange;
		}

		private SectionExchange GetChildSectionExchange(SectionExchange parentSectionExchange)
		{
			RecsetExchange childRecsetExchange = GetRecsetExchange(parentSectionExchange);
			return GetSectionExchange(childRecsetExchange);
		}

		/// <summary>
		/// Follows data area, then first recordset, then first section, then that section's child
		/// exchange, then its first section.
		/// </summary>
		private SectionExchange GetChildSectionExchange(DataAreaExchange dataAreaExchange)
		{
			RecsetExchange childRecsetExchange = GetRecsetExchange(dataAreaExchange);
			SectionExchange childSectionExchange = GetSectionExchange(childRecsetExchange);

			return GetChildSectionExchange(childSectionExchange);
		}

		/// <summary>
		/// Throws ArgumentException when FeatureManager knows no recordset with this id.
		/// </summary>
		private IAcpRecordset GetRecset(int recsetId)
		{
			IAcpRecordset recset = FeatureManager.GetFeature(recsetId);

			if (recset == null)
			{
				throw new ArgumentException("recsetId");
			}

			return recset;
		}

		private IAcpRecordset GetChildRecset(IAcpFeatureNode parentNode, int parentSectionId)
		{
			return parentNode[parentSectionId].EmbeddedRecset;
		}

		/// <summary>
		/// Goes from the field up through its section and record to the recordset that holds them.
		/// </summary>
		private IAcpRecordset GetParentRecset(IAcpField acpField)
		{
			return acpField.Parent.Parent.Parent;
		}

		private IAcpRecordset GetParentRecset(IAcpRecordset recset)
		{
			return recset.ParentSection.Parent.Parent;
		}

		private IshType GetIshTypeFromFieldLayout(FieldLayout fieldLayout)
        {
            return fieldLayout.Parent.Parent.IshTypes[0];
        }

		private IshType GetIshTypeFromField(Field field)
		{
			return field.Layout.Parent.Parent.IshTypes[0];
		}

        /// <summary>
        /// Returns the first type of the first partition layout with this type value, or null if no
        /// partition has one.
        /// </summary>
        private IshType GetIshTypeFromName(PartitionCollection partitions, int type)
        {
            StructureLayout layout;

            foreach (Partition partition in partitions)
            {
                layout = partition.Layouts.Find(type);

                if (layout != null)
                {
                    return layout.IshTypes[0];
                }
            }

            return null;
        }

		/// <summary>
		/// Wraps a single list so that all deferred lists are stored alike. Deferring the same type
		/// again replaces its stored lists, while SaveUclType lists the type once more.
		/// </summary>
		private void DeferUclIshTypeExchange(UclType uclType, IshType ishType, ListItemCollection list)
		{
			SaveUclType(uclType, ishType);

			IList<ListItemCollection> lists = new List<ListItemCollection>();
			lists.Add(list);

			uclLists[ishType] = lists;
		}

		private void DeferUclIshTypeExchange(UclType uclType, IshType ishType, IList<ListItemCollection> lists)
		{
			SaveUclType(uclType, ishType);

			uclLists[ishType] = lists;
		}

		/// <summary>
		/// Keeps the composite item so its header references can be read after every partition is
		/// walked.
		/// </summary>
		private void DeferUclIshTypeExchange(UclType uclType, CompositeItem item)
		{
			SaveUclType(uclType, item.Type);

			uclComposites[item.Type] = item;
		}

		/// <summary>
		/// The types deferred as the given UCL type, none if no item of it was read
		/// </summary>
		private IEnumerable<IshType> SavedUclTypes(UclType uclType)
		{
			List<IshType> ishTypes;

			return uclTypes.TryGetValue(uclType, out ishTypes) ? ishTypes : new List<IshType>();
		}

		/// <summary>
		/// Appends the type under its UCL kind and creates the list on first use. Duplicates are
		/// kept.
		/// </summary>
		private void SaveUclType(UclType uclType, IshType ishType)
		{
			List<IshType> ishTypes;

			if (!uclTypes.TryGetValue(uclType, out ishTypes))
			{
				// if the type's never been seen, add a new type list...
				ishTypes = new List<IshType>();
				uclTypes[uclType] = ishTypes;
			}

			ishTypes.Add(ishType);
		}
		#endregion
	}
}
