namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// A home-screen widget an APK declares: the APK file, the widget's class and the path of its
    /// preview image inside the APK (empty when it has none).
    /// </summary>
    public class WidgetInfo
    {
        public string fileName { get; set; }

        public string className { get; set; }

        public string imagePath { get; set; }
    }
}
