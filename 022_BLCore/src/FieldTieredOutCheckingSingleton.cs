namespace BL.Core
{
    /// <summary>
    /// Field Tiered out checking
    /// If the field is tunnel out, there is a risk checking
    /// </summary>
    static public class FieldTieredOutCheckingSingleton
    {
        /// <summary>
        /// instance of the FieldTielOut checking class
        /// </summary>
        public static FieldTieredOutChecking Instance
        {
            get
            {
                // Always returns the same instance, created once when the class is first used.
                return _instance;
            }
        }

        /// <summary>
        /// instance of the FieldTielOut checking class
        /// </summary>
        private static FieldTieredOutChecking _instance = new FieldTieredOutChecking();
    }
}
