namespace RadioFeatures.TestTool.UIControls
{
    /// <summary>
    /// Marks a command that a test window runs itself; the test menu lists only the commands with
    /// no interface beside their command interface.
    /// </summary>
    public interface ISubCommand
    {
    }
}
