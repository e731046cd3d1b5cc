/*
 * Builds, in a redefine-mode document, the radio set and a Configs set that holds the virtual
 * radio model and options sets, then fills them from an MVO entry. Init stores the PAC type,
 * document and entry. Create first builds both structures under the root and appends a
 * configuration record without child sets. It then applies the entry to the configuration and
 * radio default records, adds one virtual option/model record, and finally appends a radio record
 * with child sets. Dispose does nothing.
 */
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;
using System;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    /// <summary>
    /// create radioset and virtualradiooptionset
    /// </summary>
    class RadioSetAndVirtualRadioOptionSetCreator : IDisposable
    {
        private IBLDocument _document;
        private PACType curPac;
        private MVOEntry _mvo;

        public void Init(PACType pacType, IBLDocument document, MVOEntry mvo)
        {
            curPac = pacType;
            _document = document;
            _mvo = mvo;
        }

        public void Create()
        {
            // Any mode other than redefine, or a missing entry, fails with an argument exception
            // before the document is touched.
            if (_document.DocMode != DocMode.redefine || _mvo == null)
            {
                throw new ArgumentException();
            }

            try
            {
                var dataBeCreatedRS = StructureCache.GetStructureWithChildNode("Radios", curPac);
                var virtualModelOptionSetStructure = GetVirtualModelOptionSetStructure();

                //create the real structure
                using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
                {
                    // One visitor builds both structures under the root, the radio set first.
                    dataBeCreatedRS.Accept(visitor, _document.Root);
                    virtualModelOptionSetStructure.Accept(visitor, _document.Root);
                }

                //each set has a records as default record and apply mvo to that records
                ((IRecSetOperation)_document.ConfigurationSet).AppendRecordWoChildSet();

                //apply mvo to set's defrecord. include radio set and virtual radio option set
                List<IRecord> defRecords = new List<IRecord>()
                {
                    (_document.ConfigurationSet as IRecSetInternal).DefRecord,
                    (_document.RadioSet as IRecSetInternal).DefRecord
                };
                // Uses the redefine action and the shared handler cached for the current test mode
                // and PAC type. The radio default record must already exist, which is why the
                // structures are built before this call.
                MVOHandlerFactory.Instance(curPac).ApplyDefStructureMVO(defRecords, _mvo, ActionTypes.RedefineBL);

                //set each field's key base on the first combination
                //and add the key to option reference.
                VirtualSetUtility.AddOneRecordForVirtualOptionModel(_document, _mvo);

                ((IRecSetOperation)_document.RadioSet).AppendRecordWiChildSet();
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
        }

        private DBNode GetVirtualModelOptionSetStructure()
        {
            // Builds the structure in memory: a Configs node with one record that holds two
            // reference sets, each filled with the children of the cached structure of the same
            // name, and then common properties are added.
            DBNode virtualModelOptionSet = new DBNode("Configs");
            Record record = new Record();
            virtualModelOptionSet.ChildNodesList.Add(record);

            RefSet virtualRadioModelSet = new RefSet();
            virtualRadioModelSet.Name = "VirtualRadioModel";
            // A fresh list is used, so the cached node's own list does not grow. The child nodes
            // added are the same objects returned by the structure cache.
            virtualRadioModelSet.ChildNodesList = new List<DBNode>();
            virtualRadioModelSet.ChildNodesList.AddRange(StructureCache.GetStructureWithChildNode("VirtualRadioModel", curPac).ChildNodesList);
            record.AddChild(virtualRadioModelSet);

            RefSet virtualRadioOptionsSet = new RefSet();
            virtualRadioOptionsSet.Name = "VirtualRadioOptions";
            virtualRadioOptionsSet.ChildNodesList = new List<DBNode>();
            virtualRadioOptionsSet.ChildNodesList.AddRange(StructureCache.GetStructureWithChildNode("VirtualRadioOptions", curPac).ChildNodesList);
            record.AddChild(virtualRadioOptionsSet);

            StructureCache.AppendCommonProperty(virtualModelOptionSet);

            return virtualModelOptionSet;
        }

        public void Dispose()
        {
        }
    }
}
