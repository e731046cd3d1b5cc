using Common.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The ASTRO lists of values: the ASTRO.RadioFeatures.Consts lists of this assembly, which
    /// RFHandlerFactory hands out as the ASTRO const manager.
    /// </summary>
    public class ASTROConstsManager : CommonConstsManager
    {
    }
}
