/*
 * Instance returns a new Operations object on every access, not a shared one.
 */
using BL.Operations.Interface;
namespace BL.Operations
{
    public class OperationFactory
    {
        static public IOperations Instance
        {
            get
            {
                return new Operations();
            }
        }
    }
}
