namespace SharedUtility.Arguments
{
    /// <summary>
    /// The argument object that a shared constraint is called with; each constraint takes the
    /// ArgOf* class it knows and passes any other.
    /// </summary>
    public interface IArgumentOfSharedConstraint
    {
    }
}
