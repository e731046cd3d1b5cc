/*
 * Describes a CRC polynomial by its value, length and text description.
 */
using BL.Compile.Core.Ish;

namespace BL.Compile.Core
{
    public interface ICrcPolynomial
    {
        int Value { get; }
        int Length { get; }
        string Description { get; }
    }
}
