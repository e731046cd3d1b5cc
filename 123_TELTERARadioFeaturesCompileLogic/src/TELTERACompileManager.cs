using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.CommonLib;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;

namespace TELTERA.RadioFeatures.CompileLogic
{
    public class TELTERACompileManager : CompileManager
    {
        protected override PACType pacType
        {
            get { return PACType.House; }
        }

        public override bool IsSupportedCPVersionForCompile(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return true;
        }
    }
}
