using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The option checks of ASTRO radios: the options a record needs, the options a configuration
    /// uses that a radio lacks, and those added to the radio's MVO.
    /// </summary>
    public class OptionMismatchCheck : IOptionMismatch
    {
        #region IOptionMismatch Members

        /// <summary>
        /// Each record with the options it needs: none while its place in its set is within the
        /// set's DEFAULT maximum, else the first option whose maximum holds it. A deleted record,
        /// which keeps its set but is no longer in it, needs none.
        /// </summary>
        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records)
        {
            // The engine evaluates against this dictionary, so setting one option true asks the
            // maximum that option gives.
            Dictionary<string, bool> options = new Dictionary<string, bool>();
            CModelTieringEngine mte = new CModelTieringEngine(PACType.ASTRO, true, options, string.Empty);
            List<string> optionNames = mte.ModelTieringHOptions.HOptions.Select(option => option.name.ToUpperInvariant()).Distinct().ToList();
            Dictionary<IRecord, OptionsCollection> result = new Dictionary<IRecord, OptionsCollection>();
            foreach (IRecord record in records)
            {
                OptionsCollection needed = new OptionsCollection();
                int count = record.RecSet.TakeWhile(item => item != record).Count() + 1;
                if (record.RecSet.Contains(record) && mte.TieredRecordsets.Contains(record.RecSet.Name) && !HoldsRecords(mte, record.RecSet.Name, count))
                {
                    string optionName = optionNames.FirstOrDefault(name => WithOption(options, name, () => HoldsRecords(mte, record.RecSet.Name, count)));
                    if (optionName != null)
                    {
                        needed.OptionsList.Add(new OptionDesItem(optionName, GetOptionID(optionName), ProductFamily.ASTRO) { Visible = true, OptionStatus = OptionStatusEnum.Enable });
                    }
                }

                result.Add(record, needed);
            }

            return result;
        }

        /// <summary>
        /// One message for each option: its ID, which is the key of its resource string.
        /// </summary>
        public List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            return mismatchedOptionIds.ConvertAll(optionId => RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(optionId.ToString()));
        }

        /// <summary>
        /// The options the configuration uses that the radio has not purchased; a radio with no
        /// option list has none.
        /// </summary>
        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg)
        {
            List<int> purchased = arg.RadioPurchaseOptionCollection == null ? new List<int>()
                : arg.RadioPurchaseOptionCollection.OptionsList.Where(option => option.IsActive && option.OptionID != null).Select(option => option.OptionID.OptionInt).ToList();
            return arg.ConfigurationOptionList.Where(optionId => !purchased.Contains(optionId))
                .Select(optionId => new RadioFeatureSet { OptionID = (ASTRO_OptionIDs)optionId }).ToList();
        }

        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            return OptionsCollection.DeserializeFromXML(serializedOptions);
        }

        /// <summary>
        /// Adds to the entry the model's options of the mismatched feature sets that it lacks, so
        /// the configuration opens with the options it uses.
        /// </summary>
        public void AddMismatchOptionsToMVOEntry(Configuration config, List<RadioFeatureSet> mismatchOptions, ProductFamily productFamily, MVOEntry mvoEntry_WiPCI)
        {
            mvoEntry_WiPCI.Options = mvoEntry_WiPCI.Options ?? new List<HOption>();
            using (FlashcodeTable table = new FlashcodeTable(productFamily))
            {
                table.InitTable(mvoEntry_WiPCI.ModelNumber);
                foreach (Option option in table.FLASHcode.Where(option => mismatchOptions.Any(feature => feature.OptionID == option.OptionID)))
                {
                    if (!mvoEntry_WiPCI.Options.Any(hOption => hOption.OptionTag == option.Name))
                    {
                        mvoEntry_WiPCI.Options.Add(new HOption { OptionID = option.OptionID.ToString(), OptionTag = option.Name });
                    }
                }
            }
        }

        #endregion

        private static bool HoldsRecords(CModelTieringEngine mte, string recordsetName, int count)
        {
            mte.GetRecsetTieringData(recordsetName);
            return mte.ModelTieringData.MaxRecords < 0 || mte.ModelTieringData.MaxRecords >= count;
        }

        /// <summary>
        /// The option's ID by its tag in the flashcode options of no particular model; a tag that
        /// they lack has no ID.
        /// </summary>
        private static ASTRO_OptionIDDefinition GetOptionID(string optionName)
        {
            using (FlashcodeTable table = new FlashcodeTable(ProductFamily.ASTRO))
            {
                table.InitTable(null);
                Option option = table.FLASHcode.GetOptionByName(optionName);
                return new ASTRO_OptionIDDefinition(option == null ? optionName : option.OptionID.ToString());
            }
        }

        private static bool WithOption(Dictionary<string, bool> options, string optionName, System.Func<bool> evaluate)
        {
            options[optionName] = true;
            try
            {
                return evaluate();
            }
            finally
            {
                options[optionName] = false;
            }
        }
    }
}
