/*
 * Exposes one shared CompileService, created at static initialization, as an ICompileService.
 */
namespace BL.Compile.Service
{
    public static class CompileServiceSingleton
    {
        private static readonly ICompileService _instance = new CompileService();
        public static ICompileService Instance { get { return _instance; } }
    }
}
