/*
 * Declares how a file operation dialog ended and the handler signature for its completion event.
 */
namespace SpecialFeatures.FileOperations
{
    public enum DialogResult
    {
        Finished,
        Canceled
    }

    public delegate void FileOperationReturnEventHandler(object sender, FileOperationReturnEventArgs e);
}
