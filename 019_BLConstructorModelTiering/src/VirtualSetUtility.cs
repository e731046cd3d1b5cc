/*
 * Adds one non-editable record to the top-level virtual options and model sets, depending on what
 * the MVO entry holds, and records on the document whether the configuration has a full MVO.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class VirtualSetUtility
    {
        public static void AddOneRecordForVirtualOptionModel(IBLDocument doc, MVOEntry mvo)
        {
            if (mvo == null)
            {
                return;
            }

            // An ASTRO entry with a flash code counts as having options even when Options is null.
            if (mvo.Options != null || (mvo is ASTROMVOEntry && !String.IsNullOrEmpty((mvo as ASTROMVOEntry).FlashCode)))
            {
                AddOneRecord(doc, "VirtualRadioOptions");
            }

            if (!String.IsNullOrEmpty(mvo.ModelNumber))
            {
                AddOneRecord(doc, "VirtualRadioModel");
            }

            // Needs a version and a model number, plus options, an ASTRO flash code or the
            // IMPRES_SECUREWIFI family; otherwise the flag is cleared, while a null entry leaves
            // it untouched.
            if (mvo.Version != null && !String.IsNullOrEmpty(mvo.ModelNumber) && (mvo.Options != null || (mvo is ASTROMVOEntry && !String.IsNullOrEmpty((mvo as ASTROMVOEntry).FlashCode)) || mvo.Productfamily == ProductFamily.IMPRES_SECUREWIFI))
            {
                doc.IsCurConfiguationWiMVO = true;
            }
            else
            {
                doc.IsCurConfiguationWiMVO = false;
            }
        }

        private static void AddOneRecord(IBLDocument doc, string virtualSetName)
        {
            IRecSet set = (doc.Root as INodePath).GetRecSetOfTopLevel(virtualSetName);
            // A missing set, or one that already has records, is left unchanged, so repeated calls
            // add at most one record.
            if (set == null || set.TotalNum > 0)
            {
                return;
            }

            set.MaxNum = 1;
            set.MinNum = 0;
            IRecord record = (set as IRecSetOperation).AppendRecordWoChildSet();
            using (SetFieldNonEditableVisitor visitor = new SetFieldNonEditableVisitor())
            {
                record.Accept(visitor);
            }
        }
    }
}
