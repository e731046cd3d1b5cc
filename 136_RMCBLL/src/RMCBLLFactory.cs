/*
 * Holds one shared instance each of the feature, editor and DB upgrade operations. The static
 * field initializers create them when the class is first used, and every getter call returns that
 * same object.
 */
using RMCBLL.Implementation;
using RMCBLL.Interfaces;

namespace RMCBLL
{
    public static class RMCBLLFactory
    {
        static IFeatureOperations _FeatureOperations_SingleInstance = new FeatureOperations();

        public static IFeatureOperations Get_FeatureOperations_SingleInstance()
        {
            return _FeatureOperations_SingleInstance;
        }

        static IEditorOperations _EditorOperations = new EditorOperations();
        public static IEditorOperations Get_EditorOperations_SingleInstance()
        {
            return _EditorOperations;
        }

        static IDBUpgradeOperations _DBUpgradeOperations = new DBUpgradeOperations();
        public static IDBUpgradeOperations Get_DBUpgradeOperations_SingleInstance()
        {
            return _DBUpgradeOperations;
        }
    }
}
