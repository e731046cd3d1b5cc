using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest.Interfaces
{
    /// <summary>
    /// Constructor operations of the test client.
    /// </summary>
    public interface IConstructorTest
    {
        IBLDocument ApplyMVO2Configuration(IBLDocument doc, MVOEntry mvo);
    }
}
