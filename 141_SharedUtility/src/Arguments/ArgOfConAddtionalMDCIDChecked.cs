/*
 * Bundles a hex MDC primary ID string, an expanded-range flag and integer Min and Max bounds into
 * one constraint argument.
 */
namespace SharedUtility.Arguments
{
    public class ArgOfConAddtionalMDCIDChecked : IArgumentOfSharedConstraint
    {
        public bool ExpandedMDCIDRange_A41761
        {
            get;
            set;
        }

        public string MDCPrimaryIDhex_A8744 { get; set; }

        public int Min { get; set; }

        public int Max { get; set; }

        public ArgOfConAddtionalMDCIDChecked()
        {
        }
    }
}
