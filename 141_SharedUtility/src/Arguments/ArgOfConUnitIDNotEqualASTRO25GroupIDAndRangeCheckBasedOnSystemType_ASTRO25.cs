/*
 * Bundles a unit ID string, the trunking group IDs of a data profile and integer Min and Max
 * bounds into one constraint argument; the constructor leaves the list null, so callers assign it
 * before reading.
 */
namespace SharedUtility.Arguments
{
    using System.Collections.Generic;

    public class ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25 :
        IArgumentOfSharedConstraint
    {
        public string UnitID_A12651
        {
            get;
            set;
        }
        public List<int> TrunkingGroupIDsOfDataProfile
        {
            get;
            set;
        }

        public int Min
        {
            get;
            set;
        }

        public int Max
        {
            get;
            set;
        }

        public ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25()
        {}
       
    }

}
