/*
 * Turns a DBNode tree into BL records inside a given record set. UpdateBLRecsetByAddDBNodes runs
 * CreateBLRecordsVisitor over the tree with that set as the starting context. Set visits resolve
 * the matching BL set, record visits create a BL record that replaces any with the same UUID, and
 * field visits parse and store values. The top records created are then appended either to the
 * target set or, when they belong to another embedded or force-load top set, to that set, all
 * inside validate-only edit suspend mode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.DBNodeOperation;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;


namespace BL.Operations.Utility
{

    /// <summary>
    /// The document update utility.
    /// </summary>
    public class DocumentUpdateUtility
    {
        /// <summary>
        /// The update bl recset by add d b nodes.
        /// </summary>
        /// <param name="set">
        /// The set.
        /// </param>
        /// <param name="dbNode">
        /// The db node.
        /// </param>
        /// <param name="newDBNode">
        /// The new d b node.
        /// </param>
        /// <returns>
        /// RETURN BL RECORD
        /// </returns>
        public IList<IRecord> UpdateBLRecsetByAddDBNodes(IRecSet set, DBNode dbNode, bool newDBNode)
        {
            // The finally block leaves validate-only edit suspend mode on both success and failure
            // of the visit or the routing.
            try
            {
                set.DocumentInternal.EnterEditSuspendModeValidateOnly();
                using (var visitor = new CreateBLRecordsVisitor(newDBNode))
                {
                    // The set passed here is the starting context against which the set visits
                    // resolve names.
                    dbNode.Accept(visitor, set);

                    // Only records created under sets other than SpecialRecordSet are listed;
                    // records of special sets were already appended by the visitor.
                    IList<IRecord> lstTopRecords = visitor.NewTopRecords;

                    IList<IRecord> lstCurrentTopRecords = new List<IRecord>();

                    // Example: with a target set named A and top records r1 in A, r2 in embedded
                    // set B and r3 in A, r2 is appended to B at once, r1 and r3 are appended to A
                    // together after the loop, and r1, r2 and r3 are all returned.
                    foreach (IRecord rd in lstTopRecords)
                    {
                        string rdSetName = rd.RecSet.Name;
                        if (rdSetName != set.Name) // for embeded set or global set 
                        {
                            IRecSet targetTopSet = set.GetRecSetOfTopLevel(rdSetName);

                            if (targetTopSet != null)
                            {
                                // Only Embedded and ForceLoadTop sets may receive records of
                                // another set name; any other nature, or a name with no top-level
                                // set, throws InvalidOperationException.
                                if (targetTopSet.RecSetNatureType != NatureType.Embedded &&
                                    targetTopSet.RecSetNatureType != NatureType.ForceLoadTop)
                                {
                                    throw new InvalidOperationException(
                                        "Included set is not embedded set and global/force load set");
                                }
                                ((IRecSetInternal) targetTopSet).AppendTopRecordsForOperation(
                                    new List<IRecord>() {rd});
                            }
                            else
                            {
                                // A throw partway through the loop leaves records already appended
                                // to other top sets in place and appends none to the target set.
                                throw new InvalidOperationException("top or global set structure error");
                            }
                        }
                        else // for top set 
                        {
                            lstCurrentTopRecords.Add(rd);
                        }
                    }
                    ((IRecSetInternal) set).AppendTopRecordsForOperation(lstCurrentTopRecords);
                    // The returned list also holds the records that were routed to other top sets.
                    return lstTopRecords;
                }
            }
            finally
            {
                set.DocumentInternal.ExitEditSuspendModeValidateOnly();
            }
        }

        /// <summary>
        /// The create b l records visitor.
        /// </summary>
        internal class CreateBLRecordsVisitor : DBNodeVisitor
        {
            /// <summary>
            /// The back up current culture.
            /// </summary>
            private CultureInfo backUpCurrentCulture;

            /// <summary>
            /// The _new d b node.
            /// </summary>
            private bool _newDBNode = false;

            /// <summary>
            /// The _new top records.
            /// </summary>
            private IList<IRecord> _newTopRecords = new List<IRecord>();

            /// <summary>
            /// Initializes a new instance of the <see cref="CreateBLRecordsVisitor"/> class.
            /// </summary>
            internal CreateBLRecordsVisitor()
            {
                // Switches the thread to the invariant culture and keeps the old culture for
                // Dispose to restore, so the visitor must be disposed on the same thread.
                backUpCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="CreateBLRecordsVisitor"/> class.
            /// </summary>
            /// <param name="newDBNode">
            /// The new d b node.
            /// </param>
            internal CreateBLRecordsVisitor(bool newDBNode)
            {
                // This constructor leaves the thread culture and backUpCurrentCulture untouched,
                // so int parsing in VisitField uses whatever culture the thread has.
                _newDBNode = newDBNode;
            }

            /// <summary>
            /// Gets the new top records.
            /// </summary>
            public IList<IRecord> NewTopRecords
            {
                get { return _newTopRecords; }
            }

            /// <summary>
            /// The visit s rec set.
            /// </summary>
            /// <param name="node">
            /// The node.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            /// <returns>
            /// The System.Object.
            /// </returns>
            public override object VisitSRecSet(DBNode node, object context)
            {
                // When the context node already has the DBNode's name, such as the set passed to
                // Accept matching the top DBNode, that node is returned itself instead of being
                // looked up as a child.
                INode parentNodeWithSameName = context as INode;

                if (parentNodeWithSameName.Name == node.Name)
                {
                    return parentNodeWithSameName;
                }

                return parentNodeWithSameName.GetChild(node.Name);
            }

            /// <summary>
            /// The visit rec set.
            /// </summary>
            /// <param name="node">
            /// The node.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            /// <returns>
            /// The System.Object.
            /// </returns>
            public override object VisitRecSet(DBNode node, object context)
            {
                INode parentNode = context as INode;

                // A set that is not a child of the parent is looked up among the document root's
                // top-level sets; if neither has it, null is returned.
                INode globalRecordSet = parentNode.GetChild(node.Name);

                if (globalRecordSet == null)
                {
                    globalRecordSet = parentNode.Document.Root.GetRecSetOfTopLevel(node.Name);
                }

                return globalRecordSet;
            }

            /// <summary>
            /// The visit record.
            /// </summary>
            /// <param name="node">
            /// The node.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            /// <returns>
            /// The System.Object.
            /// </returns>
            public override object VisitRecord(DBNode node, object context)
            {
                try
                {
                    IRecSet parentSet = context as IRecSet;

                    // A context that is not a record set produces no BL record.
                    if (parentSet == null)
                    {
                        return null;
                    }

                    Record dbRecord = node as Record;
                    // A record already in the set with the same UUID is deleted first, so loading
                    // the same DBNode again replaces that record instead of duplicating it.
                    INode existRecord = parentSet.Children.FirstOrDefault(p => p is IRecord && (p as IRecord).UUID == dbRecord.UUID);
                    if (existRecord != null)
                    {
                        (parentSet as IRecSetOperation).DelRecord(existRecord as IRecord);
                    }

                    IRecord record = null;
                    // Records of ordinary sets come from GetNoParentTopRecordForOperation and are
                    // collected for UpdateBLRecsetByAddDBNodes to append; records of a special
                    // record set are appended here and are not collected.
                    if (parentSet.RecSetType != SetType.SpecialRecordSet)
                    {
                        record = (parentSet as IRecSetInternal).GetNoParentTopRecordForOperation(_newDBNode);

                        this._newTopRecords.Add(record);
                    }
                    else
                    {
                        record = (parentSet as IRecSetInternal).AppendEmRecordForOperation(_newDBNode);
                    }

                    // OrignalMinimumOption is copied only when the DBNode record has an Extention.
                    if (dbRecord.Extention != null)
                    {
                        record.OrignalMinimumOption = dbRecord.Extention.MinimumOptions;
                    }
                    // The UUID is assigned after creation, so the BL record takes the DBNode's
                    // identity.
                    record.UUID = dbRecord.UUID;

                    CommonProperty.ApplyValue(node as Record, record);

                    // The new record becomes the context for its fields, which VisitField looks up
                    // by name.
                    return record;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            /// <summary>
            /// The visit field.
            /// </summary>
            /// <param name="node">
            /// The node.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            /// <returns>
            /// The System.Object.
            /// </returns>
            public override object VisitField(DBNode node, object context)
            {
                try
                {
                    INode parentNode = context as INode;

                    Field field = node as Field;

                    IField blField = parentNode.GetChild(node.Name) as IField;

                    // A field flagged to use its MVO default gets only that flag; its stored Value
                    // is not applied.
                    if (field.UseMVODefault)
                    {
                        blField.UseMVODefault = true;
                        return null;
                    }

                    // The type checks run in this order and the first match wins.
                    if (blField is IBoolField)
                    {
                        bool parsedValue;
                        // A value that fails to parse is ignored and the field keeps its current
                        // value; e.g. "abc" for a bool field changes nothing.
                        if (bool.TryParse(field.Value, out parsedValue))
                        {
                            blField.SetFieldInternalValue(parsedValue);
                        }
                    }
                    else if (blField is IIntegerField)
                    {
                        int parsedValue;
                        if (int.TryParse(field.Value, out parsedValue))
                        {
                            blField.SetFieldInternalValue(parsedValue);
                        }
                    }
                    else if (blField is IDecimalField)
                    {
                        decimal parsedValue;
                        // Decimal text is parsed with the invariant culture whatever the thread's
                        // culture is, e.g. "1,234.5" gives 1234.5.
                        if (decimal.TryParse(
                                field.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                        {
                            blField.SetFieldInternalValue(parsedValue);
                        }
                    }
                    else if (blField is IListField)
                    {

                        // List and string fields take the raw text without parsing.
                        blField.SetFieldInternalValue(field.Value);
                    }
                    else if (blField is IStrField)
                    {
                        blField.SetFieldInternalValue(field.Value);
                    }
                    else if (blField is IRefField)
                    {
                        (blField as IRefField).CurReferSetType = (field as DBRefField).ReferSetName;
                        // A value that looks like a unique record identifier but has no refer set
                        // name is only logged; the value is still stored below.
                        if (field.Value.IsUnqiueRecordIdentifier() && string.IsNullOrEmpty((field as DBRefField).ReferSetName))
                        {
                            LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, " Constructor  error, {0}: refer set type is null loading do not set it", blField.FullName));
                        }

                        // An empty or null reference value is stored as the no-valid-selection key
                        // instead.
                        if (!string.IsNullOrEmpty(field.Value))
                        {
                            blField.SetFieldInternalValue(field.Value);
                        }
                        else
                        {
                            blField.SetFieldInternalValue(
                                BLElementsConst.NoValidSelection.Key);
                        }
                    }

                    // Fields of any other type are left unchanged.
                    return null;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            /// <summary>
            /// The dispose.
            /// </summary>
            /// <param name="disposing">
            /// The disposing.
            /// </param>
            protected override void Dispose(bool disposing)
            {
                // Only a culture saved by the parameterless constructor is restored; a visitor
                // made with the bool constructor changes nothing here.
                if (backUpCurrentCulture != null)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = backUpCurrentCulture;
                }
            }
        }
    }
}
