/*
 * CRC polynomial contract: integer value, length and description.
 */
namespace Pritatro.Acp.PackUnpack
{
    public interface ICrcPolynomial
	{
		int Value { get; }
		int Length { get; }
        string Description { get; }
	}
}
