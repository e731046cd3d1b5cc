using System.Windows.Threading;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Stays null until some code assigns it, so readers must run after that assignment.
    /// </summary>
    public static class MainUIDispatcher
    {
        //a reference to the main UI thread dispatcher
        public static Dispatcher MainDispatcher;
    }
}
