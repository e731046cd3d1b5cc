/*
 * A widget that also carries a class name and a package name.
 */
namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class AppWidget : WidgetBase
    {
        public string ClassName { get; set; }
        public string PackageName { get; set; }
    }
}
