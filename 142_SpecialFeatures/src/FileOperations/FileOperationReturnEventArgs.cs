using System.Windows.Forms;
namespace SpecialFeatures.FileOperations
{
    /// <summary>
    /// Class that contains the arguments for the SelectionMade event that is exposed by the File
    /// Operations classes.
    /// </summary>
    public class FileOperationReturnEventArgs
    {
        /// <summary>
        /// Internal, so only this assembly raises these args; the private setters keep result and
        /// data fixed once built.
        /// </summary>
        internal FileOperationReturnEventArgs(DialogResult result, object data)
        {
            Result = result;
            Data = data;
        }

        /// <summary>
        /// Result indicating whether the task operation ended with OK or Cancel
        /// being pushed in the browse dialog.
        /// </summary>
        internal DialogResult Result { get; private set; }

        /// <summary>
        /// The object associated with the event instance.  For this class, this will be a 
        /// FileOperationData object
        /// </summary>
        internal object Data { get; private set; }
    }
}
