using System.Collections.Generic;
using BL.Constructor.ModelTiering.Engine;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ModelTiering.Special
{
    public class ModelTieringEngineFactory
    {
        /// <summary>
        /// Gets the ModelTieringEngine instance based on the model number (mvo).
        /// </summary>
        public static CModelTieringEngine GetInstance(string modelNumber)
        {
            return GetMTEObjForModelVersion(modelNumber, null);
        }
        /// <summary>
        /// Gets the ModelTieringEngine instance based on the mvo entry.
        /// </summary>
        public static CModelTieringEngine GetInstance(MVOEntry mvo)
        {
            Dictionary<string, bool> additionalInputs = new Dictionary<string, bool>();

            // Options decoded from the flashcode are added first, so they take priority over the
            // same tag in mvo.Options.
            if (mvo is ASTROMVOEntry && !string.IsNullOrEmpty((mvo as ASTROMVOEntry).FlashCode))
            {
                Dictionary<OptionDesc, bool> moreOptions;
                using (var fcodeTable = new FlashcodeTable(mvo.Productfamily))
                {
                    fcodeTable.InitTable(mvo.ModelNumber);
                    moreOptions = FlashCodeUtility.GetHoptionsBasedOnFlashCode(fcodeTable, (mvo as ASTROMVOEntry).FlashCode);
                }
                foreach (KeyValuePair<OptionDesc, bool> moreOption in moreOptions)
                {
                    if (!additionalInputs.ContainsKey(moreOption.Key.OptionTag))
                    {
                        additionalInputs.Add(moreOption.Key.OptionTag, moreOption.Value);
                    }
                }
            }

            foreach (HOption hOption in mvo.Options ?? new List<HOption>())
            {
                // Tags from mvo.Options are upper-cased; a tag already present keeps its flashcode
                // value.
                if (!additionalInputs.ContainsKey(hOption.OptionTag.ToUpperInvariant()))
                {
                    additionalInputs.Add(hOption.OptionTag.ToUpperInvariant(), true);
                }
            }

            // These Add calls throw if an option tag of the same name is already present.
            // "a_Phoneix" is set for APXT.
            additionalInputs.Add("AMP", mvo.Productfamily == ProductFamily.AMP);
            additionalInputs.Add("APX", mvo.Productfamily == ProductFamily.APX);
            additionalInputs.Add("a_Phoneix", mvo.Productfamily == ProductFamily.APXT);
            additionalInputs.Add("DENALI", mvo.Productfamily == ProductFamily.DENALI);
            string version = mvo.Version != null ? mvo.Version.ToString() : string.Empty;

            // Also add MN to PIDs to evaluate custom options
            additionalInputs.Add(mvo.ModelNumber, true);

            return new CModelTieringEngine(PACType.ASTRO, true, additionalInputs, version);
        }

        /// <summary>
        /// Gets the ModelTieringEngine instance based on the mn and BL version.
        /// </summary>
        /// <param name="modelNumber">mn of mvo</param>
        /// <param name="blVersion">Project version of mvo</param>
        /// <returns>ModelTieringEngine instance</returns>
        private static CModelTieringEngine GetMTEObjForModelVersion(string modelNumber, BLVersion blVersion)
        {
            var version = blVersion == null ? string.Empty : blVersion + string.Empty;
            // A null modelNumber is not added, because a dictionary key cannot be
            // null.
            Dictionary<string, bool> additionalInputs = new Dictionary<string, bool>();
            if (modelNumber != null)
            {
                additionalInputs.Add(modelNumber, true);
            }
            CModelTieringEngine mteObj = null;

            mteObj = new CModelTieringEngine(PACType.ASTRO, true, additionalInputs, version);
            return mteObj;
        }

        /// <summary>
        /// Gets the ModelTieringEngine instance based on BL version
        /// </summary>
        /// <param name="blVersion">Project version</param>
        /// <param name="modelNumber">mn of mvo</param>
        /// <returns>ModelTieringEngine instance</returns>
        public static CModelTieringEngine GetInstance(BLVersion blVersion, string modelNumber = null)
        {
            return GetMTEObjForModelVersion(modelNumber, blVersion);
        }

        /// <summary>
        /// Gets the new ModelTieringEngine instance.
        /// </summary>
        public static CModelTieringEngine GetInstance()
        {
            // The engine gets false and no inputs, unlike the other overloads.
            return new CModelTieringEngine(PACType.ASTRO, false, new Dictionary<string, bool>(),string.Empty);
        }
    }
}
