namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Implementation of a command that can be checked and executed.
    /// </summary>
    public interface ICommandImplementation
    {
        object Execute(params object[] paras);

        /// <summary>
        /// Callers should check this before Execute, because implementations assume their arguments
        /// are valid.
        /// </summary>
        bool CanExecute(params object[] paras);
    }
}
