/*
 * Names three orders a cell range can take, with Undefined as the third value.
 */
namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    public enum CellRangeOrder
    {
        Ascending,      //0
        Descending,     //1
        Undefined       //2
    }    
}
