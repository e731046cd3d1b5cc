/*
 * Generic read-write Value property typed by T.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Fields
{
    public interface IFieldValue<T>
	{
		T Value { get; set; }
	}
}
