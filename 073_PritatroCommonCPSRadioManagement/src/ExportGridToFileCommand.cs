using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Export grid command "ExportGridToFile" for selected radios
    /// </summary>
    public class ExportGridToFileCommand : ExportGridToFileCommandBase<RadioBase>
    {
        /// <summary>
        /// Used to turn a radio's group ID into its full path for the GroupName column.
        /// </summary>
        private readonly IGroupService _groupService;

        /// <summary>
        /// Constructor for ExportGridToFileCommand
        /// </summary>
        /// <param name="groupService"></param>
        public ExportGridToFileCommand(IGroupService groupService)
        {
            _groupService = groupService;
        }

        /// <summary>
        /// Get DataGridInfo
        /// </summary>
        /// <returns></returns>
        protected override RMDataGridInfo GetDataGridInfo()
        {
            return Interaction.GetDataGridInfoForRadios();
        }

        /// <summary>
        /// If the column should be exported
        /// </summary>
        /// <param name="columnInfo"></param>
        /// <returns></returns>
        protected override bool ExportColumnSelector(RMDataGridColumnInfo columnInfo)
        {
            // SerialNumber is exported even when its grid column is hidden, since the CSV import
            // requires that header.
            if (string.Equals(columnInfo.FieldName, RadioProperties.SerialNumber, StringComparison.Ordinal))
            {
                //always export SerialNumber
                return true;
            }
            // User PIN is left out even when visible in the grid.
            if (string.Equals(columnInfo.FieldName, RadioProperties.UserPIN, StringComparison.Ordinal))
            {
                //never export User PIN
                return false;
            }
            // Any other column is exported only when visible in the grid.
            return columnInfo.IsVisible;
        }

        /// <summary>
        /// Return a list of extra columns which are not included in the data grid
        /// </summary>
        /// <returns></returns>
        protected override ICollection<RMDataGridColumnInfo> GetExtraExportColumns()
        {
            List<RMDataGridColumnInfo> extra = new List<RMDataGridColumnInfo>();
            // The Copy From Radio column is added only in ASTRO mode.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.ASTRO)
            {
                extra.Add(new RMDataGridColumnInfo(RadioProperties.CopyFromRadio,
                    "Copy From Radio", true));
            }
            // Password columns are never grid columns, so they are added here to keep the header
            // in the file.
            extra.Add(new RMDataGridColumnInfo(RadioProperties.Password,
                Resources.General_Serial_ReadWritePassword, true));
            extra.Add(new RMDataGridColumnInfo(RadioProperties.NewCodeplugPassword,
                Resources.NewCodeplugPassword, true));
            return extra;
        }

        /// <summary>
        /// Overide this function to convert the field value to the string to be exported
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        protected override string ConvertFieldValueForExport(string fieldName, object value, RadioBase record)
        {
            if (string.Equals(fieldName, RadioProperties.UIChangeIndicator, StringComparison.Ordinal))
            {
                // The change indicator is cast straight to int, so a null value here would throw.
                return ChangeIndivatorConverter.ConvertChangeIndicatorToString((int)(value));
            }
            if (string.Equals(fieldName, RadioProperties.UIJobStatus, StringComparison.Ordinal))
            {
                if (value != null)
                    return ((UIJobStatus)value).ToResourceString();
                else
                    return string.Empty;
            }
            // The password column is written with an empty value so no password leaves the
            // application.
            if (string.Equals(fieldName, nameof(RadioProperties.Password), StringComparison.Ordinal))
            {
                return string.Empty;
            }
            return base.ConvertFieldValueForExport(fieldName, value, record);
        }

        /// <summary>
        /// Override this function to get the custom producted fields
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        protected override object GetFieldValue(string fieldName, RadioBase record)
        {
            object returnValue = null;
            if (string.Equals(fieldName, RadioProperties.GroupName, StringComparison.OrdinalIgnoreCase))
            {
                // A radio outside any group exports the resource text for "None" rather than an
                // empty cell.
                if (!record.CurentGroup.ID.HasValue)
                {
                    returnValue = Resources.Group_Field_None;
                }
                else
                {
                    returnValue = _groupService.GetGroupFullPath(record.CurentGroup.ID);
                }
            }
            else if (fieldName == RadioProperties.ConfigurationName
                && record.ConfigurationName == null
                && record is ASTRORadio) 
            {
                // Show the template name in the ConfigurationName column if the associated configuration has been deleted.
                returnValue = record.TemplateName;
            }
            else
            {
                returnValue = base.GetFieldValue(fieldName, record);
            }
            return returnValue;
        }
    }
}
