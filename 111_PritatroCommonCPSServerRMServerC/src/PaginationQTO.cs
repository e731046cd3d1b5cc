/*
 * Holds paging input; Size starts at 100 and Offset at 0.
 */
namespace Pritatro.CommonCPS.Server.RMServerContract
{
    public class PaginationQTO
    {
        public int Offset { get; set; }
        public int Size { get; set; } = 100;
    }
}
