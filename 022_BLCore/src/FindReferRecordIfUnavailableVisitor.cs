/*
 * Appends to a caller-supplied list every reference field whose currently selected record is
 * flagged unavailable.
 */
namespace BL.Core
{
    using System.Collections.Generic;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.CustomException;

    class FindReferRecordIfUnavailableVisitor : Visitor
    {
        public FindReferRecordIfUnavailableVisitor(List<IRefField> refFields)
        {
            foundRefFields = refFields;
        }

        /// <summary>
        /// The list belongs to the caller and is filled in place; nothing is cleared or
        /// deduplicated here.
        /// </summary>
        private List<IRefField> foundRefFields = null;

        public override void VisitField(IField field)
        {
            // if current field is not refer field. Do noting. and return.
            if (!(field is IRefField))
            {
                // Plain fields are skipped, so only reference fields reach the unavailable check
                // below.
                return;
            }

            BLRefField blField = field as BLRefField;
            if (blField.isCurValueSelRecodUnAvailable )
            {
                foundRefFields.Add(field as IRefField);
            }
        }

        
    }
}
