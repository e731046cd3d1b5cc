/*
 * Maps full radio model numbers to one of the three target-model names in Consts, in a single
 * shared static lookup table.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext
{
    public static class TargetModelMap
    {
        /// <summary>
        /// Keys use the default case-sensitive ordinal comparer, so a model number must match
        /// exactly, including case and with no surrounding spaces. Indexing with an unknown number
        /// throws KeyNotFoundException, so such lookups should use TryGetValue. The field is
        /// readonly, but the dictionary itself stays mutable. Of the ten entries, five map to
        /// AmpTargetModel, the two ending in BN map to NextRefreshTargetModel, and three map to
        /// AlohaTargetModel.
        /// </summary>
        public static readonly Dictionary<string, string> ModelNumber = new Dictionary<string, string>()
                                                                                {
                                                                                    { "H55TGT9PW8AN", Consts.AmpTargetModel },
                                                                                    { "H55TGT9PW8BN", Consts.NextRefreshTargetModel },
                                                                                    { "H55TGT9RW8AN", Consts.AmpTargetModel },

                                                                                    { "H45TGT9PW8AN", Consts.AmpTargetModel },
                                                                                    { "H55TGU9PW8AN", Consts.AmpTargetModel },
                                                                                    { "H55TGU9PW8BN", Consts.NextRefreshTargetModel },

                                                                                    { "H45TGU9PW8AN", Consts.AmpTargetModel },

                                                                                    { "H35UCT9PW8AN", Consts.AlohaTargetModel },
                                                                                    { "H35KET9PW8AN", Consts.AlohaTargetModel },
                                                                                    { "H35XDT9PW8AN", Consts.AlohaTargetModel }
                                                                                };
    }
}
