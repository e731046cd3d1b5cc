/*
 * Creates a document's structure and records from one data node. Init stores the inputs and must
 * come before Create. Create then works in a fixed order. First it builds the definition structure
 * from the cached structure of the node's set, using CreateBLDefStructVisitor. Next it appends
 * dependent and global sets, plus two virtual sets in Series mode, and applies the MVO entry to
 * the anchor set's definition record. Last, it fills records and values from the node with
 * CreateBLRecordsVisitor. That visitor finds sets and fields by name, so the structure has to
 * exist before it runs.
 */
using System;
using System.Diagnostics;
using BL.Constructor.Interface;
using BL.RFHooks;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    using Core = BL.Core.Interface;

    class DocumentCreator : IDisposable
    {
        private Core.IBLDocument _document;
        private EntityModel.DBNode _nodeData;
        private string setName;
        private EntityModel.PACType curPac;
        private EntityModel.MVOEntry _mvo;

        public void Init(EntityModel.PACType pacType, Core.IBLDocument document, EntityModel.DBNode nodeData, EntityModel.MVOEntry mvo)
        {
            curPac = pacType;
            _document = document;
            _nodeData = nodeData;
            _mvo = mvo;
            // The set name is taken from the data node; Create uses it to fetch the structure and
            // to find the anchor set.
            setName = nodeData.Name;
        }
 
        public void Create()
        {
            Debug.Assert(_nodeData != null);
            try
            {
                // The definition comes from the cached full structure for the set, while values
                // come later from _nodeData.
                EntityModel.DBNode dbNode = StructureCache.GetStructureWithChildNode(setName, curPac);

                using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
                {
                    dbNode.Accept(visitor, _document.Root);
                }

               // The anchor set is found after the definition pass has built it; it gives the
               // product line for the default MVO and the definition record the MVO is applied to.
               Core.IRecSet defAnchorSet= _document.Root.GetRecSetByAbsOrRelPath(setName);

               // Without a supplied model entry, a default one is made from the product line of
               // the document that owns the anchor set and the model number its records hold.
               Pritatro.CommonCPS.Server.EntityModel.MVOEntry tempMVO = _mvo ?? new Pritatro.CommonCPS.Server.EntityModel.MVOEntry { Productfamily = defAnchorSet.Document.ProductLine, ModelNumber = (_nodeData.BFSNodeByNodeName(RFHandlerFactory.Instance().GetCompileManager(curPac).GetModelNumberFieldName(defAnchorSet.Document.ProductLine)) as EntityModel.Field)?.Value };

                new BLLoaderUtility(curPac).AppendDependSets(setName, _document, tempMVO, ActionTypes.AsEditor);

                new GlobalSetUtility(curPac).AppendGlobalSetDefStructure(_document);
                if(this._document.DocMode==Core.DocMode.Series)
                {
                    //Append virtual set
                  
                    var blutility = new BLLoaderUtility(curPac);
                    blutility.AppendVirtualSetStructure(_document, "VirtualRadioModel");
                    blutility.AppendVirtualSetStructure(_document, "VirtualRadioOptions");
                }

                // Applied only after all structure, including dependent, global and virtual sets,
                // is appended and before any record is filled.
                MVOHandlerFactory.Instance(curPac).ApplyDefStructureMVO((defAnchorSet as Core.IRecSetInternal).DefRecord, tempMVO, ActionTypes.AsEditor);

                using (CreateBLRecordsVisitor visitor = new CreateBLRecordsVisitor())
                {
                    _nodeData.Accept(visitor, _document.Root);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Dispose()
        {

        }
    }
}
