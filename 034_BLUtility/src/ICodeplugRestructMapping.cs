using Pritatro.Common.Communication.CommonUtil;

namespace BL.Utility
{
    /// <summary>
    /// The two methods map in opposite directions, so a header passed through one and then the
    /// other should come back as the original.
    /// </summary>
    public interface ICodeplugRestructMapping
    {
        /// <summary>
        /// Using the new ISH header to get the old one. Using from the cpa level to hmc level.
        /// </summary>
        /// <param name="newHeader"></param>
        /// <returns></returns>
        IshHeader GetSourceHeader(IshHeader newHeader);

        /// <summary>
        /// Using the old ISH header to get the new one. Using from the hmc level to the cpa level.
        /// </summary>
        /// <param name="oldHeader"></param>
        /// <returns></returns>
        IshHeader GetTargetHeader(IshHeader oldHeader);
    }
}
