namespace Pritatro.CommonCPS.RadioManagement.Core
{
    ///<summary>
    /// Summary for the MyApp class
    ///</summary>
    public class MyApp : System.Windows.Application
    {
        #region Constructors

        ///<summary>
        /// Constructor for MyApp
        ///</summary>
        public MyApp()
        {
        }

        #endregion
    }
}
