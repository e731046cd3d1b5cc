/*
 * Writes a .cp image by turning visitor callbacks into calls on an ICPWriter, which does all of
 * the byte output. VisitDocument keeps the Codeplug and writes the file header. VisitBlockType
 * resolves the block's IshType and returns it as the context for its records. VisitRecord turns
 * that IshType into an ItemContext and writes the block header. The field, list-entry and
 * end-of-record callbacks cast their context back to that ItemContext. Before a freshly built item
 * context is used, FixupCPLayoutSetting can rewrite properties of its block layout using values
 * taken from the BL document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Core.Utility;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using BL.Compile.Interface.DataContract;
using BL.Core.Interface;
using BL.Compile.Core.Interface;

namespace BL.Compile.Core.CPVisitor
{
    // Generate the ISH Items of the .cp file

    internal class PackCPValueVisitor : CPAVisitor
    {
        /// <summary>
        /// Source of the per-block-type layout modifier that FixupCPLayoutSetting looks up by block
        /// type name.
        /// </summary>
        IContextHelper contextFinder = null;

        IBLDocument _blDoc = null;
        LogHelper _logHelper = new LogHelper();
        Codeplug _codeplug = null;
        PackUnpackContext _context = null;
        ICPWriter _cpWriter = null;

        /// <summary>
        /// Only stores its collaborators; every write this class makes goes through cpWriter, and
        /// the BL document is read only when adjusting layouts.
        /// </summary>
        public PackCPValueVisitor(PackUnpackContext ctx, ICPWriter cpWriter,
            IBLDocument doc, IContextHelper fieldFinder, LogHelper logHelper)
        {
            _context = ctx;
            _cpWriter = cpWriter;
            _logHelper = logHelper;
            _blDoc = doc;
            contextFinder = fieldFinder;
        }

        public override object VisitField(ICPField field, object context)
        {
            // Here the context is the ItemContext that VisitRecord returned; with any other type
            // the cast yields null, and null is passed on to the writer.
            ItemContext itCtx = context as ItemContext;

            Loger.Debug("Packing field<" + field.FullName + ">: " + field.CPValue + " - " + field.BLValue + " - " + field.BLPath);

            _cpWriter.WriteBlockBodyField(itCtx, field);

            return context;
        }
        public override object VisitRecord(ICPRecord record, object context)
        {
            IshType ishType = context as IshType;

            // The writer may provide its own item context. Only when it returns null is an
            // IshItemContext built from the block's IshType, and only that new context has its
            // layout adjusted before the header is written.
            ItemContext itCtx = _cpWriter.CreateItemContext();

            if (itCtx == null)
            {
                itCtx = new IshItemContext(ishType);
                FixupCPLayoutSetting(record, itCtx as IshItemContext);
            }

            // Returning itCtx makes it the context for this record's fields, list entries and end
            // callbacks, so all of them write into the same item.
            _cpWriter.WriteBlockHeader(itCtx, record);

            return itCtx;
        }
        public override object EndVisitRecordFields(ICPRecord record, object context)
        {
            ItemContext itCtx = context as ItemContext;
            // Closes the block body, which has to happen before EndVisitRecord writes the tailer
            // for the same item.
            _cpWriter.EndWriteBlockBody(itCtx, record);

            return context;
        }
        public override object EndVisitRecord(ICPRecord record, object context)
        {
            ItemContext itCtx = context as ItemContext;
            _cpWriter.WriteBlockTailer(itCtx, record);

            return context;
        }

        #region object VisitBlockType(IBlockType blk, object context);
        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            Codeplug cp = context as Codeplug;
            // The context here is the Codeplug kept by VisitDocument. The name lookup must
            // succeed, because the IshType returned below becomes the context that VisitRecord
            // casts.
            IshType ishType = Utilities.GetIshTypeFromName(cp, blk.Name);

            if (ishType == null)
            {
                throw new Exception("not found ish type " + blk.Name);
            }

            Loger.Debug("\nPacking block type: " + blk.Name + " - " + ishType.Value);

            // An empty block type is only logged. It still returns its IshType and does not throw.
            if (blk.Count() == 0)
            {
                Loger.Debug("Empty block type: " + blk.Name);
            }

            return ishType;
        }
        #endregion

        #region List Entry

        public override object BeginVisitListEntry(ICPListEntry entry, object context)
        {
            ItemContext itCtx = context as ItemContext;

            _cpWriter.BeginWriteListEntry(itCtx, entry);
            
            return context;
        }
        
        public override object VisitListEntry(ICPListEntry entry, object context)
        {
            Loger.Debug("\nPacking list entry: " + entry.Index);

            return context;
        }

        public override object EndVisitListEntry(ICPListEntry entry, object context)
        {
            ItemContext itCtx = context as ItemContext;

            _cpWriter.EndWriteListEntry(itCtx, entry);
            
            return context;
        }

        #endregion

        #region document

        public override object VisitDocument(ICPDocument cPDocument, object context)
        {
            Loger.Debug("Start Packing...");

            // The Codeplug is kept in _codeplug, and the .cp header is written before any block
            // content.
            _codeplug = context as Codeplug;

            _cpWriter.WriteCPHeader();

            return context;
        }

        public override object EndVisitDocument(ICPDocument cPDocument, object context)
        {
            Loger.Debug("Finished Packing...");
            _cpWriter.WriteCPTailer();

            return context;
        }

        #endregion

        #region AdjustCPLayout

        /// <summary>
        /// Copies values chosen from the BL model onto the item context's StructureLayout by
        /// reflection. With no registered modifier, no BL document, or an empty descriptor list,
        /// the layout is left as it is.
        /// </summary>
        void FixupCPLayoutSetting(ICPRecord record, IshItemContext itCtx)
        {
            StructureLayout blkLayout = itCtx.blkLayout;

            // Get the Property value from BL model, and update them to CPLayout instance

            string blocktype = record.Parent.Name;

            // The modifier is keyed by the record's parent block type name. The as-cast yields
            // null when the registered object is not a GetCPLayoutModifier, and in that case the
            // adjustment is skipped.
            GetCPLayoutModifier getModifier = contextFinder.FindCPLayoutModifier(blocktype) as GetCPLayoutModifier;

            if (getModifier != null && _blDoc != null)
            {
                List<CPLayoutModifierDescriptor> descs = getModifier(record, _blDoc) as List<CPLayoutModifierDescriptor>;

                if (descs != null && descs.Count() > 0)
                {
                    foreach (CPLayoutModifierDescriptor desc in descs)
                    {
                        // The property is looked up on the layout's runtime type. An unknown
                        // PropertyName throws instead of being ignored, and a Value of the wrong
                        // type makes SetValue throw.
                        PropertyInfo prop = blkLayout.GetType().GetProperty(desc.PropertyName);
                        if (prop == null)
                        {
                            throw new Exception("Property not found: " + desc.PropertyName);
                        }
                        prop.SetValue(blkLayout, desc.Value);
                    }
                }
            }
        }
        #endregion
    }
}
