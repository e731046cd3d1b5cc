/*
 * Hands out the shared ASTRO template operation and the shared ASTRO special-operation object.
 */
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public static class RadioFeatureOperationFactory
    {
        private static ITemplateOperation opInstance = null;
        public static ITemplateOperation GetInstance()
        {
            // Created on the first call and the same object is returned afterwards.
            if (opInstance == null)
                opInstance = new ASTROTemplateOperation();
            return opInstance;
        }

        /// <summary>
        /// A single object is created once and returned under both the IConfigSpecialOperation and
        /// IWeakTypeListOperation interfaces.
        /// </summary>
        private static readonly ASTROConfigSpecialOperation specialOpInstance = new ASTROConfigSpecialOperation();

        public static IConfigSpecialOperation GetSpecialOperationInstance()
        {
            return specialOpInstance;
        }

        public static IWeakTypeListOperation GetWeakTypeListOperationInstance()
        {
            return specialOpInstance;
        }
    }
}
