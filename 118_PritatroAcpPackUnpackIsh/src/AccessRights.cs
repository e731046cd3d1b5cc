/*
 * Three access levels, numbered from ReadOnly = 0 in declared order.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum AccessRights
	{
		ReadOnly = 0,
		ReadWrite,
		ReadWriteLocked,
	}
}
