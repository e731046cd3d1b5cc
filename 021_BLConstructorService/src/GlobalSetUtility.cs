/*
 * Sets up a document's global sets for one PAC type. AppendGlobalSetDefStructure adds the default
 * structure of each cached global set under the configuration set's default record. A set is added
 * only if it is missing at the top level and matches the document's product line.
 * CreateGlobalSetDefaultRecord walks the whole document for global reference fields and puts those
 * still holding the no-valid-selection key back to their default.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;

using Pritatro.CommonCPS.Server.EntityModel;

using System;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    class GlobalSetUtility
    {
        private PACType curPac;
        public GlobalSetUtility(PACType pacType)
        {
            curPac = pacType;
        }

        public void CreateGlobalSetDefaultRecord(IBLDocument doc, MVOEntry mvo)
        {
            //set common ref feild's to default value
            //this sets are working for all products in this renditioning
            IList<IField> CommonRefFields;
            // The visitor's list is kept in a local before the visitor is disposed; the loop below
            // works on that list.
            using (FindGlobalRefFieldsVisitor visitor = new FindGlobalRefFieldsVisitor())
            {
                doc.Root.Accept(visitor);
                CommonRefFields = visitor.GlobalRefFields;
            }

            foreach (var item in CommonRefFields)
            {
                // A field is reset only when it sits in a record created from a definition and
                // still holds the no-valid-selection key. A field already set to any other key
                // keeps its value.
                if (item is IRefField && (item.Parent as IRecord).CreateRel == CreateRelationship.Definition
                    && (item as IRefField).Value == BLElementsConst.NoValidSelection.Key)
                {
                    IRefField refField = item as IRefField;
                    refField.Value = refField.Default;
                }
            }
        }

        public void AppendGlobalSetDefStructure(IBLDocument doc)
        {
            IRecSet configSet = doc.ConfigurationSet;
            //virtual doc does not have configuration set.
            if (doc.DocMode == DocMode.virtualize || configSet == null)
            {
                return;
            }

            var globalSets = StructureCache.GetGlobalSets(curPac);
            foreach (var item in globalSets)
            {
                // A set that already exists at the top level is left as is and not rebuilt.
                var curRecSet = doc.Root.GetRecSetOfTopLevel(item);
                if (curRecSet != null)
                {
                    continue;
                }

                DBNode definition = StructureCache.GetStructureWithChildNode(item, curPac);
                if ((definition.ProductFamily & (long)doc.ProductLine) == 0)
                {
                    continue;
                }

                using (CreateBLDefStructVisitor visitor = new CreateBLDefStructVisitor(curPac))
                {
                    // The structure is built under the configuration set's default record, not at
                    // the document root.
                    definition.Accept(visitor, (configSet as IRecSetInternal).DefRecord);
                }
            }
        }

        /// <summary>
        /// Creates the default record.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="recSetName">Name of the rec set.</param>
        private static string CreateDefaultRecord(INode item, string recSetName)
        {
            // Throws a plain exception when the named top-level set is missing. Otherwise it
            // appends a record with its child sets and returns that record's UUID.
            IRecSet recSet = item.Document.Root.GetRecSetOfTopLevel(recSetName);
            if (recSet == null)
            {
                throw new Exception();
            }

            IRecord configuration = (recSet as IRecSetOperation).AppendRecordWiChildSet();
            return configuration.UUID;
        }
    }
}
