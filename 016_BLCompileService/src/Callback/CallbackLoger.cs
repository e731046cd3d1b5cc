/*
 * Serves as the process-wide logger for callback messages; the private constructor leaves Instance
 * as the only object, and Log writes each message at debug level through Loger.
 */
using BL.Compile.Interface;
using BL.Compile.Definitions;

namespace BL.Compile.Service.Callback
{
    public class CallbackLoger : ICallbackLoger
    {
        private static CallbackLoger _self = new CallbackLoger();

        public static CallbackLoger Instance
        {
            get 
            {
                return _self;
            }
        }
        private CallbackLoger()
        {
        }

        public void Log(string msg)
        {
            Loger.Debug(msg);
        }
    }
}
