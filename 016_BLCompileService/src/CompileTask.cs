/*
 * Defers a compile action so that it can run later against a fixed compile context; Run does
 * nothing when the action is null.
 */
namespace BL.Compile.Service
{
    internal class CompileTask
    {
        private CompileContext _context;
        private CompileAction _action;

        internal CompileTask(CompileContext context, CompileAction action)
        {
            _context = context;
            _action = action;
        }

        public void Run()
        {
            if (_action != null)
            {
                _action(_context);
            }
        }
    }
}
