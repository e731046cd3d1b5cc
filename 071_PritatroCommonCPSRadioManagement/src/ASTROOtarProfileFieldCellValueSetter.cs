/*
 * Sets OTAR profile cells by running the grid's edit commands, after first laying any cached new
 * profile for the row over the row's data item. SetValue checks that the cell may take the value,
 * builds the command parameter, then runs the edit-started command and the edit-ended command with
 * that same parameter. Each set is therefore one full edit cycle. The parameter is the array built
 * by the base class, and its first element is the row's profile.
 */
using System;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    internal class ASTROOtarProfileFieldCellValueSetter : CommandCellValueSetter
    {
        public ASTROOtarProfileFieldCellValueSetter(ICommand editModeStartedCommand, ICommand editModeEndedCommand, ICellEditabilityResolver editabilityResolver)
            : base(editModeStartedCommand, editModeEndedCommand, editabilityResolver) { }

        protected override object GetCommandParameter(Cell cell, object value, bool supressNotification, bool commit, bool refresh)
        {
            var containers = (object[])base.GetCommandParameter(cell, value, supressNotification, commit, refresh);
            var otarProfile = (UIModels.ASTROOtarProfile)containers[0];
            // The cache is keyed by the row's profile ID. When it holds an entry, that entry's
            // fields replace the row's fields before either command sees the parameter.
            var newOtarProfile = NewASTROOtarProfileCache.Instance.GetCachedNewProfile(otarProfile.ID.Value);
            if (newOtarProfile != null)
            {
                otarProfile.CopyFrom(newOtarProfile);
            }
            return containers;
        }

        public override void SetValue(Cell cell, object value, bool supressNotification, bool commit, bool refresh)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            // Checked before the parameter is built, so a refused value never reaches the cache
            // overlay or the commands.
            CheckSettability(cell, value);
            object parameter = GetCommandParameter(cell, value, supressNotification, commit, refresh);
            // Started must run before ended, because together they form the grid's edit cycle for
            // this value.
            EditModeStartedCommand.Execute(parameter);
            EditModeEndedCommand.Execute(parameter);
        }
    }
}
