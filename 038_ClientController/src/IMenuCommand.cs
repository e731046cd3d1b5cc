/*
 * Contract for a menu command that reports whether it can run.
 */
namespace Client.Controller
{
    public interface IMenuCommand
    {
        bool CanAction();
        void DoAction(object arg);
    }
}
