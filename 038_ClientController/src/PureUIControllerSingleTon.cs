/*
 * Holds one shared IPureUIController, which stays null until something assigns Instance.
 */
namespace Client.Controller
{
    public class PureUIControllerSingleTon
    {
        static IPureUIController _self = null;

        public static IPureUIController Instance
        {
            get { return _self; }
            set { _self = value; }
        }
    }
}
