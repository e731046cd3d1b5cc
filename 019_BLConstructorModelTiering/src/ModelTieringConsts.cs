/*
 * Holds option name strings, the model-tiering folder name, and extension methods that test
 * whether an MVO entry is empty, format its version, and gather the definition records of a
 * document's virtual radio sets by set name.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Constructor.ModelTiering
{
    public static class ModelTieringConsts
    {
        public const string STRING_OPTION_PORTABLE = "PORTABLE";
        public const string STRING_OPTION_MOBILE = "MOBILE";

        public const string STRING_MODELTIERING_FOLDERNAME = "ModelTiering";

        public static bool IsNoMVO(this Pritatro.CommonCPS.Server.EntityModel.MVOEntry mvo)
        {
            // An entry counts as having no MVO when it is null, or when it has no options and no
            // model number and its version is null or == a newly constructed BLVersion.
            return mvo == null || ((mvo.Version == null || mvo.Version == new Pritatro.CommonCPS.Server.EntityModel.BLVersion()) && mvo.Options == null && String.IsNullOrEmpty(mvo.ModelNumber));
        }

        public static string GetVersion(this Pritatro.CommonCPS.Server.EntityModel.MVOEntry mvo)
        {
            // Gives an empty string rather than null when the entry, its Version or the inner
            // version value is missing.
            return mvo != null && mvo.Version != null && mvo.Version.version != null
                ? mvo.Version.ToString(): string.Empty;
        }

        public static Dictionary<string, IRecord> GetVirtualSets(this IBLDocument doc)
        {
            // A null document or a production document gets null instead of an empty dictionary,
            // so callers must tell that apart from finding no sets.
            if (doc == null || (doc != null && doc.DocMode == DocMode.prod))
            {
                return null;
            }

            Dictionary<string, IRecord> v_Sets = new Dictionary<string, IRecord>();
            // Each set is added only when found; with no configuration set the dictionary is
            // returned empty, and Radios comes from RadioSet rather than a path lookup.
            if (doc.ConfigurationSet != null)
            {
                // get recset VirtualRadioModel
                IRecSet recSet_VirtualRadioModel = ((doc.ConfigurationSet as IRecSetInternal).DefRecord as INodePath).GetRecSetByAbsOrRelPath("VirtualRadioModel") as IRecSetInternal;
                if (null != recSet_VirtualRadioModel)
                {
                    v_Sets.Add("VirtualRadioModel", (recSet_VirtualRadioModel as IRecSetInternal).DefRecord);
                }

                // get recset VirtualRadioOptions
                IRecSet recSet_VirtualRadioOptions = ((doc.ConfigurationSet as IRecSetInternal).DefRecord as INodePath).GetRecSetByAbsOrRelPath("VirtualRadioOptions") as IRecSetInternal;
                if (null != recSet_VirtualRadioOptions)
                {
                    v_Sets.Add("VirtualRadioOptions", (recSet_VirtualRadioOptions as IRecSetInternal).DefRecord);
                }
                
                // get recset Radios
                IRecSet recSet_radios = doc.RadioSet as IRecSetInternal;
                if (null != recSet_radios)
                {
                    v_Sets.Add("Radios", (recSet_radios as IRecSetInternal).DefRecord);
                }
            }

            return v_Sets;
        }
    }
}
