/*
 * Bundles a unit ID string with integer Min and Max bounds into one constraint argument; unlike
 * the ASTRO25 variant it carries no group ID list.
 */
namespace SharedUtility.Arguments
{
    public class ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII :
        IArgumentOfSharedConstraint
    {
        public string UnitID_A12651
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

        public ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII()
        {
        }
        
    }
}
