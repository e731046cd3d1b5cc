/*
 * Holds a Connection for a test dialog, starting with a default instance and raising a change
 * notification only when a different instance is assigned; IsSaved is a plain flag.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class TestDlgContext : ContextBase
    {
        Connection connection;

        public TestDlgContext()
        {
            connection = new Connection();
        }

        public Connection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                if (value != connection)
                {
                    connection = value;
                    RaisePropertyChanged(() => Connection);
                }
            }
        }

        public bool IsSaved { get; set; }
    }
}
