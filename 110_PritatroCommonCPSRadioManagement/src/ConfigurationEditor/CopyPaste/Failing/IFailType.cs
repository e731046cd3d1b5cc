/*
 * Common shape of every paste failure: the affected model and offending value.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing
{
    public interface IFailType
    {
        UIModelBase Model { get; }
        string      InvalidValue { get; }
    }
}
