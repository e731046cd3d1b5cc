/*
 * Declares MasterDetailJobModule, a class with no fields, methods or constructors.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    public class MasterDetailJobModule
    {
    }
}
