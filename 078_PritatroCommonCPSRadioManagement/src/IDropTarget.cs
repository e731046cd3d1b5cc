/*
 * Declares the drag-over and drop callbacks a drop target implements.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public interface IDropTarget
    {
        void DragOver(DropInfo dropInfo, DragEventArgs e);

        void Drop(DropInfo dropInfo);
    }
}
