/*
 * Bundles an individual ID string, a DVRS system-type flag and integer Min and Max bounds into one
 * constraint argument; the empty constructor leaves the ID null and both bounds zero.
 */
namespace SharedUtility.Arguments
{
    public class ArgOfConIndividualIDRangeCheck : IArgumentOfSharedConstraint
    {
        public bool IsSystemTypeDVRS
        {
            get;
            set; 
        }

        public string IndividualID_A8287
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

        public ArgOfConIndividualIDRangeCheck()
        {
            
        }
    }
}
