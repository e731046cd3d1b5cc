/*
 * Reuses the ASTRO option mismatch check unchanged under the Converged namespace.
 */
namespace Converged.ModelTiering.Special
{
    public class OptionMismatchCheck : ASTRO.ModelTiering.Special.OptionMismatchCheck
    {
    }
}
