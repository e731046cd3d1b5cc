using System;
using System.Globalization;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Classifier
{
    // the most generic version of BL <-> CP mapping as "bitmap map"
    // such as ApolloB, ApolloC and HDM_POC_BDE projects(those projects has the "object version" for each product instances' object instance)
    [CPStructureClassifier(ProductFamily.NONE, "")]
    public static class DefaultCPRecordClassifier
    {
        // for method deisgn, refer to classifier configuration XXX_classifier_profile.xml of current feature block instance
        // Map syntax:
        // CPRecord's parent name(container BL feature block name) --- feature block container's set name of BL recset<bit1, bit2,...bit8> <--->
        // CPRecord's field "RECNAME" ~ CP Record Bit contents 1,2,...8
        public static void ClassifyCPStructureByIdentifiers_ByChoiceMap(IRecord blRec, ICPFieldContainer cpRec)
        {
            // Stops at the first set match across all identifiers; later identifiers for the same
            // block are ignored.
            var found = false;

            // The block name drops the trailing index, so all indexed instances of a record share
            // one mapping.
            var blockName = GetBlockName(cpRec);
            var setName = blRec.Parent.Name;

            // use map item to convert cp strctures of CPRecord and CPListEntry
            var lstFtrIdetfrs = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(blRec.Document.ProductLine).GetFeatureIdentifierList();

            foreach (var item in lstFtrIdetfrs)
            {
                if (found)
                {
                    break;
                }

                if (item.BlockName == blockName)
                {
                    foreach (var sitem in item.FeatureSetMapList)
                    {
                        if (sitem.SetName == setName)
                        {
                            // Writes the configured value parsed with the invariant culture to the
                            // CP field named after the identifier; it throws if the value is not
                            // an integer.
                            cpRec[item.Name].CPValue = Convert.ToInt64(sitem.Value, CultureInfo.InvariantCulture);
                            found = true;
                            break;
                        }
                    }
                }
            }
        }

        internal static string GetBlockName(ICPFieldContainer cpItem)
        {
            if (cpItem is ICPRecord)
            {
                return (cpItem as ICPRecord).Name.RemoveLastIndex();
            }
            else if (cpItem is ICPListEntry)
            {
                return (cpItem as ICPListEntry).Parent.Name.RemoveLastIndex();
            }
            else
            {
                // Only CP records and list entries have a block name; any other container is
                // rejected.
                throw new Exception("incorrect type..");
            }
        }
    }
}
