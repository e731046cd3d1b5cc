/*
 * A widget that adds a URL string.
 */
namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class WebKitWidget : WidgetBase
    {
        public string Url { get; set; }
    }
}
