/*
 * Field operations kept apart from the public interface: packing, unpacking, raw assignment and
 * init state.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.Interface
{
    public interface ICPField_Internal
    {
        void Pack();
        void Unpack();
        void AssignValue(object value);
        bool IsInited { get; }
    }
}
