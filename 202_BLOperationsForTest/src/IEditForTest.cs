using BL.Core.Interface;

namespace BL.OperationsForTest
{
    /// <summary>
    /// Edit operations of the test client.
    /// </summary>
    public interface IEditForTest
    {
        void DeepAddRecordWithMultiEmbededSet(IRecSet recSet, int num);
    }
}
