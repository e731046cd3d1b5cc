/*
 * Attaches a validator to a UI model and replaces any validator it already had. The UIModelBase
 * overload chooses the validator from the item's runtime type. The other overloads are chosen by
 * the compiler from the variable's declared type.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    internal static class UIModelValidatorFactory
    {
        /// <summary>
        /// The type checks run in order and the first match wins. An item of none of the listed
        /// types keeps its current validator.
        /// </summary>
        public static void SetValidator(this UIModelBase item)
        {
            if (item is RadioBase)
            {
                item.Validator = new RadioValidator();
            }
            else if (item is AstroDataProfile)
            {
                item.Validator = new ASTRODataProfileValidator();
            }
            else if (item is ASTROOtarProfile)
            {
                item.Validator = new ASTROOtarProfileValidator();
            }
            else if (item is AstroSystem)
            {
                item.Validator = new ASTROSystemValidator();
            }
            else if (item is TemplateBase)
            {
                item.Validator = new TemplateValidator();
            }
        }

        /// <summary>
        /// The compiler prefers this overload over the UIModelBase one when the declared type is
        /// RadioBase or derives from it.
        /// </summary>
        public static void SetValidator(this RadioBase item)
        {
            item.Validator = new RadioValidator();
        }

        /// <summary>
        /// Gives the RadioValidator the caller's service container instead of using its
        /// parameterless constructor.
        /// </summary>
        public static void SetValidator(
            this RadioBase item,
            SharedServices.IServiceContainer serviceContainer)
        {
            item.Validator = new RadioValidator(serviceContainer);
        }

        public static void SetValidator(this AstroDataProfile item)
        {
            item.Validator = new ASTRODataProfileValidator();
        }

        public static void SetValidator(this ASTROOtarProfile item)
        {
            item.Validator = new ASTROOtarProfileValidator();
        }

        public static void SetValidator(this AstroSystem item)
        {
            item.Validator = new ASTROSystemValidator();
        }

        public static void SetValidator(this TemplateBase item)
        {
            item.Validator = new TemplateValidator();
        }
    }
}
