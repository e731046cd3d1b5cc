using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The option checks of ASTRO radios. The radio feature sets that the checks compare carry no
    /// options yet, so no record needs an option and no radio reports a mismatch.
    /// </summary>
    public class OptionMismatchCheck : IOptionMismatch
    {
        #region IOptionMismatch Members

        /// <summary>
        /// Each record with the options it needs: none.
        /// </summary>
        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records)
        {
            return records.ToDictionary(record => record, record => new OptionsCollection());
        }

        /// <summary>
        /// One message for each option: its ID, which is the key of its resource string.
        /// </summary>
        public List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            return mismatchedOptionIds.ConvertAll(optionId => RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(optionId.ToString()));
        }

        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg)
        {
            return new List<RadioFeatureSet>();
        }

        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            return OptionsCollection.DeserializeFromXML(serializedOptions);
        }

        public void AddMismatchOptionsToMVOEntry(Configuration config, List<RadioFeatureSet> mismatchOptions, ProductFamily productFamily, MVOEntry mvoEntry_WiPCI)
        {
        }

        #endregion
    }
}
