using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public static class RadioFeatureOperationFactory
    {
        private static IRadioFeatureOperation opInstance = null;
        public static IRadioFeatureOperation GetInstance()
        {
            if (opInstance == null)
                opInstance = new ASTROTemplateOperation();
            return opInstance;
        }     
    }
}
