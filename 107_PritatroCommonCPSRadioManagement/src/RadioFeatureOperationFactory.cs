using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public static class RadioFeatureOperationFactory
    {
        private static ITemplateOperation opInstance = null;
        public static ITemplateOperation GetInstance()
        {
            if (opInstance == null)
                opInstance = new ASTROTemplateOperation();
            return opInstance;
        }     
    }
}
