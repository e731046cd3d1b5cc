namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A group of data mining queries.
    /// </summary>
    public class QueryGroup : UIModelBase
    {
    }
}
