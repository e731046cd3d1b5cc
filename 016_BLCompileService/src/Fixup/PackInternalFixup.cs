/*
 * Applies the internal fixups for packing a BL document in construct mode. It starts the pack on
 * the document factory and, when the global switch allows, appends default records for Labtool
 * embedded sets.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Constructor.Service;
using BL.Compile.Service.BLVisitors;
using BL.Utility;


namespace BL.Compile.Service.Fixup
{
    internal class PackInternalFixup
    {
        private static PackInternalFixup _self = new PackInternalFixup();

        internal PackInternalFixup()
        {
        }

        internal static PackInternalFixup Instance
        {
            get
            {
                return _self;
            }
        }

        internal void ExecuteInConstructMode(IBLDocument doc, IFixupService msgSender)
        {
            // The as cast hands null to BeginPackDocument if the document is not an
            // IBLDocumentInternal.
            DocumentFactorySingleTon.Factory.BeginPackDocument(doc as IBLDocumentInternal);
            if (CompileGlobalSwitch.WhetherAppendDefaultRecordsForLabtoolEmbeddedSet)
            {
                AppendDefaultRecordsForLabtoolEmbeddedSet(doc, msgSender);
            }
        }

        void AppendDefaultRecordsForLabtoolEmbeddedSet(IBLDocument doc, IFixupService msgSender)
        {
            // The visitor walks the whole tree from the root and is disposed when the walk ends.
            using (AppendRecordsForLabtoolSetVisitor appendVisitor = new AppendRecordsForLabtoolSetVisitor())
            {
                doc.Root.Accept(appendVisitor);
            }
        }
    }
}
