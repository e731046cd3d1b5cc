/*
 * Fills a record set that already exists in a document with records built from input node data.
 * Init must run first: it stores the document, the node data and the path of the target set.
 * Update then resolves that set from the document root by an absolute or relative path, and walks
 * the node data with a record-creating visitor into it. Dispose does nothing.
 */
using System;
using System.Diagnostics;
using BL.Core.Interface;
using BL.Core.ConstraintsBuilder;
using Pritatro.CommonCPS.Server.EntityModel;

using BL.Utility;
using BL.RFHooks;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.Attribute;

namespace BL.Constructor.Service
{
    /// <summary>
    /// update document based on input data.
    /// </summary>
    class DocumentUpdater : IDisposable
    {
        private IBLDocument _document;
        private DBNode _nodeData;
        private string _setName;
        private string _featureNodePath;

        public void Init(IBLDocument document, DBNode nodeData, string featureNodePath)
        {
            _document = document;
            _nodeData = nodeData;
            _setName = nodeData.Name;
            _featureNodePath = featureNodePath;
        }

        public void Update()
        {
            // These asserts run only in debug builds; in release a skipped Init shows up as a null
            // reference exception in the calls below.
            Debug.Assert(_nodeData != null);
            Debug.Assert(!string.IsNullOrEmpty(_featureNodePath));
            try
            {
                var rs = _document.Root.GetRecSetByAbsOrRelPath(_featureNodePath);
                using (CreateBLRecordsVisitor visitor = new CreateBLRecordsVisitor())
                {
                    // The node data drives the walk, and the resolved record set is handed in as
                    // the place where new records go.
                    _nodeData.Accept(visitor, rs);
                }
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
        }

        public void Dispose()
        {
        }
    }
}
