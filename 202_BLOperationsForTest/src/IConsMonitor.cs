using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest
{
    /// <summary>
    /// The constraint map of a PAC as the test client reads it, set by set.
    /// </summary>
    public interface IConsMonitor
    {
        IList<ConsMethodInfo> RetrievePerSetDepMethodInfo(PACType pacType, string setName);

        IList<string> RetrieveSplitLogicData(PACType pacType, string setName);
    }
}
