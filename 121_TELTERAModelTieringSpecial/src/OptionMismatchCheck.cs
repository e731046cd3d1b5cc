/*
 * Implements the option-mismatch interface with empty results. Each check returns an empty
 * collection, and adding mismatches to an entry does nothing. Only GetOptionsCollection does real
 * work, parsing serialized XML into an OptionsCollection.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Constructor.Interface;

namespace TELTERA.ModelTiering.Special
{
    public class OptionMismatchCheck : IOptionMismatch
    {
        #region IOptionMismatch Members

        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records)
        {
            return new Dictionary<IRecord, OptionsCollection>();
        }

        public List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            return new List<string>();
        }

        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg)
        {
            return new List<RadioFeatureSet>();
        }

        /// <summary>
        /// productFamily is ignored; serializedOptions must be in the XML form
        /// OptionsCollection.DeserializeFromXML reads.
        /// </summary>
        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            return OptionsCollection.DeserializeFromXML(serializedOptions);
        }

        /// <summary>
        /// Leaves both config and mvoEntry_WiPCI unchanged.
        /// </summary>
        public void AddMismatchOptionsToMVOEntry(Configuration config, List<RadioFeatureSet> mismatchOptions, ProductFamily productFamily, MVOEntry mvoEntry_WiPCI)
        {
        }
        #endregion
    }
}
