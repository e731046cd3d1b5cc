/*
 * Declares the contract for detecting and reporting option mismatches: options are evaluated per
 * record or per radio, parsed from serialized text for a product family, and any mismatches are
 * turned into messages or added to an MVO entry.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;

namespace BL.Constructor.ModelTiering
{
    public interface IOptionMismatch
    {
        Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records);
        List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds);
        List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg);
        OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions);
        void AddMismatchOptionsToMVOEntry(Configuration config, List<RadioFeatureSet> mismatchOptions, ProductFamily productFamily, MVOEntry mvoEntry_WiPCI);
    }
}
