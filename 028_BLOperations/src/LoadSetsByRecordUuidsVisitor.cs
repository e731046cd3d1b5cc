/*
 * Gathers the records whose UUIDs are in a given list into one new set node. The set visits return
 * the set node itself, so VisitRecord receives its set as context. The first match copies that
 * set's header properties into ResultSet, and every match adds its record node there. All matching
 * records must come from sets with the same name.
 */
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.DBNodeOperation;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;

namespace BL.Operations
{
    public class LoadSetsByRecordUuidsVisitor : DBNodeVisitor
    {
        public Pritatro.CommonCPS.Server.EntityModel.DBNode ResultSet
        {
            get { return resDBNode; }
        }

        public IList<string> uuids;
        public DBNode resDBNode = null;

        public LoadSetsByRecordUuidsVisitor(IList<string> uuids)
        {
            this.uuids = uuids;
        }

        public override object VisitSRecSet(Pritatro.CommonCPS.Server.EntityModel.DBNode node, object context)
        {
            return node;
        }


        public override object VisitRecSet(Pritatro.CommonCPS.Server.EntityModel.DBNode node, object context)
        {
            return node;
        }

        public override object VisitRecord(Pritatro.CommonCPS.Server.EntityModel.DBNode node, object context)
        {
            DBNode rec = node as Record;
            DBNode recset = context as DBNode;
            if (rec != null && recset != null)
            {
                #region judge whether this record should be loaded 
                if (uuids.Contains((rec as Record).UUID))
                {
                    if (resDBNode == null)
                    {
                        // The copy has no children; only the six header properties in CloneFrom
                        // are carried over.
                        resDBNode = CloneFrom(recset);
                    }
                    else
                    {
                        // For example, a match in set "S" followed by a match in set "T" throws
                        // CommonException with InternalFatalError.
                        if (resDBNode.Name != recset.Name)
                        {
                            throw new CommonException(CommonErrorCode.InternalFatalError);
                        }
                    }
                    resDBNode.AddChild(rec);
                }
                #endregion

                // A non-matching record is still returned; null comes back only when the node is
                // not a Record or the context is not a DBNode.
                return rec;
            }
            return null;
        }

        private DBNode CloneFrom(DBNode refSet)
        {
            return new DBNode
            {
                Name = refSet.Name,
                IsVisible = refSet.IsVisible,
                Nature = refSet.Nature,
                Shareable = refSet.Shareable,
                ProductFamily = refSet.ProductFamily,
                OriginalVersion = refSet.OriginalVersion
            };
        }
    }

}
