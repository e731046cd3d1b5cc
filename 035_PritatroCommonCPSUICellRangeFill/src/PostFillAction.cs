using System;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// What follows a fill: nothing (Undefined: the user was asked nothing), committing its
    /// changes, or undoing them (Abort: the user declined them).
    /// </summary>
    public enum PostFillAction
    {
        None,
        Undefined = None,
        Commit,
        Undo,
        Abort = Undo
    }

    /// <summary>
    /// Chooses the action after a fill from whether it left changes and how it failed.
    /// </summary>
    public interface IPostFillActionResolver
    {
        PostFillAction Resolve( bool changesPending, Exception ex );
    }

    /// <summary>
    /// Turns a grid's sorting off while a fill addresses its records by index.
    /// </summary>
    public interface IGridSorting
    {
        DataPresenterBase Grid { get; }

        void Enable( bool refresh );
        void Disable();
    }
}
