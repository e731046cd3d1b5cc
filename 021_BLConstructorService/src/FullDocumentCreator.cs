using System;
using System.Collections.Generic;

using Pritatro.CommonCPS.Server.EntityModel;

using BL.Core.Interface;
using BL.Core.ConstraintsBuilder;

using BL.Constructor.Attribute;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;

using BL.RFHooks;

using BL.Utility;

namespace BL.Constructor.Service
{
    /// <summary>
    /// create full document which includes:
    /// 1 config and virtual sets only
    /// 2 config, virtual sets, and radioset
    /// </summary>
    class FullDocumentCreator : IDisposable
    {
        private IBLDocument _document;
        private DBNode _nodeData;
        private string setName;
        private PACType curPac;

        private MVOEntry _mvo;

        /// <summary>
        /// setName comes from nodeData.Name, so nodeData must be non-null here or this throws.
        /// </summary>
        public void Init(PACType pacType, IBLDocument document, DBNode nodeData, MVOEntry mvo)
        {
            curPac = pacType;
            _document = document;
            _nodeData = nodeData;
            _mvo = mvo;
            setName = nodeData.Name;
        }

        public void Create()
        {
            // Same precondition as the radio-set creator: redefine mode and a non-null MVO entry.
            if (_document.DocMode != DocMode.redefine || _mvo == null)
            {
                throw new ArgumentException();
            }

            try
            {
                var dataBeCreatedSet = StructureCache.GetStructureWithChildNode(setName, curPac);
                var radioSetStructure = StructureCache.GetStructureWithChildNode("Radios", curPac);

                //create the real structure
                using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
                {
                    dataBeCreatedSet.Accept(visitor, _document.Root);
                    radioSetStructure.Accept(visitor, _document.Root);
                }

                BLLoaderUtility bLLoaderUtility = new BLLoaderUtility(curPac);

                //append global set's default structure
                GlobalSetUtility globalSetUtility = new GlobalSetUtility(curPac);
                // Global sets need the configuration set's default record, so they are appended
                // after the structure visitor has run.
                globalSetUtility.AppendGlobalSetDefStructure(_document);

                //create virtual set, it is less common and cannot be created during session open
                bLLoaderUtility.AppendVirtualSetStructure(_document, "VirtualRadioModel");
                bLLoaderUtility.AppendVirtualSetStructure(_document, "VirtualRadioOptions");

                //each set has a records as default record and apply mvo to that records
                List<IRecord> defRecords = new List<IRecord>()
                {
                    (_document.ConfigurationSet as IRecSetInternal).DefRecord
                };
                // The radio set is optional here; only the configuration default record is always
                // present.
                if (_document.RadioSet != null) defRecords.Add((_document.RadioSet as IRecSetInternal).DefRecord);

                MVOHandlerFactory.Instance(curPac).ApplyDefStructureMVO(defRecords, _mvo, ActionTypes.RedefineBL);

                using (CreateBLRecordsVisitor visitor = new CreateBLRecordsVisitor())
                {
                    // Input records are loaded after the MVO has been applied to the defaults, so
                    // loaded data is not overwritten by the default adjustments.
                    _nodeData.Accept(visitor, _document.Root);
                }

                //set each field's key base on the first combination
                //and add the key to option reference.
                VirtualSetUtility.AddOneRecordForVirtualOptionModel(_document, _mvo);

                // A radio record is appended only when the document has a radio set, matching the
                // config-only form of the document.
                if (_document.RadioSet != null) ((IRecSetOperation)_document.RadioSet).AppendRecordWiChildSet();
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
