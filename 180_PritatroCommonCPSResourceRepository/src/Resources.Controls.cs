namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management controls (078): the grids' export, field chooser
    /// and progress, and the set list's columns. The product's texts are not in the tree: these are
    /// made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string ActionBar_Classical_Tooltip_Export = "Export";
        public const string ExportDevicesAction_Title = "Export";
        public const string Field_Chooser = "Field Chooser";
        public const string Message_Export_successful = "The export has completed.";
        public const string RMC_ExportFile_Access_Error = "The file {0} cannot be written.";
        public const string RMC_ExportGrid_Fail = "The export failed: ";
        public const string RMC_File_Already_Exists = "{0} already exists. Do you want to replace it?";
        public const string RMC_Filter_CSV_Excel = "CSV files (*.csv)|*.csv|Excel files (*.xlsx)|*.xlsx";
        public const string RMC_Model_Set_ConfigurationCount = "Configuration Count";
        public const string RMC_Model_Set_Name = "Name";
        public const string RMC_Model_Set_Position = "Position";
        public const string RMC_RMDatagrid_ProgressBarText = "Loading...";
        public const string RMC_Save_As_Confirm_Title = "Confirm Save As";
        public const string RMC_Title_FieldChooser = "Field Chooser";
        public const string RMC_ToolTip_Grid_Add = "Add";
        public const string The_Process_Cannot_Access_File = "The process cannot access the file {0}.";
    }
}
