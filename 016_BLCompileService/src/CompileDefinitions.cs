/*
 * Declares the packing/unpacking activity enum and the delegate shapes used for document fixup
 * callbacks, per-context compile steps, and matching an identifier against a CP record with a
 * feature set map.
 */
using BL.Compile.Service.BLVisitors;
using BL.Compile.Service.Helper;
using BL.Compile.Service.Callback;
using BL.Core.Interface;
using BL.Compile.Metadata;

namespace BL.Compile.Service
{
    public enum CompileActivity
    {
        Packing,
        Unpacking,
    }

    /// <summary>
    /// Has the same signature as the CompileServiceHelper fixup entry points such as
    /// ExecutePackingFixup, so those methods can be passed as this callback.
    /// </summary>
    internal delegate void ExecuteCallbackFunc(IBLDocument doc, FixupService msgSender);
    internal delegate void CompileAction(CompileContext context);
    internal delegate bool CheckMatchIdentifier(BL.Compile.Interface.ICPRecord cpRec, string idName, FeatureSetMap fsm);
}
