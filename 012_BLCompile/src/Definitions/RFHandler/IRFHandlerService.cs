/*
 * Gives access to the repository, compile and CMDBLL logic managers for one product family.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;

namespace BL.Compile.Definitions.RFHandler
{
    public interface IRFHandlerService
    {
        RepositoryManager GetRepositoryManager();
        CompileManager GetCompileManager();
        CMDBLLLogicManager GetCMDBLLLogicManager(); 
    }
}
