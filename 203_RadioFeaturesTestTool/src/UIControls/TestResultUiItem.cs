namespace RadioFeatures.TestTool.UIControls
{
    /// <summary>
    /// A test case's row in a test result list.
    /// </summary>
    public class TestResultUiItem
    {
        public string CaseName { get; set; }
    }
}
