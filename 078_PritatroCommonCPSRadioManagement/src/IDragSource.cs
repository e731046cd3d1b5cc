/*
 * Declares the members a drag source implements, taking DragInfo when starting and dropping.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public interface IDragSource
    {
        void StartDrag(DragInfo dragInfo);
        bool CanStartDrag(DragInfo dragInfo);
        void Dropped(DragInfo dropInfo);
        void DragCancelled();
        bool TryCatchOccurredException(Exception exception);
    }
}
