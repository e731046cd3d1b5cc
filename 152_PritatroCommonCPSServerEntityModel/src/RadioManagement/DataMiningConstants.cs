namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How a data-mining condition joins the one before it.
    /// </summary>
    public enum AndOR
    {
        None,
        And,
        Or,
        NONE = None,
        AND = And,
        OR = Or
    }
}
