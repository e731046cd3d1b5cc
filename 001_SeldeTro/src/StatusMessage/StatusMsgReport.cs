using System.Collections.Generic;
using System.Linq;

namespace SeldeTro.StatusMessage
{
    /// <summary>
    /// The messages of the status list, each with its type
    /// </summary>
    public class StatusMsgReport
    {
        /// <summary>
        /// Messages in the order they came
        /// </summary>
        private readonly List<KeyValuePair<StatusMsgType, string>> messages = new List<KeyValuePair<StatusMsgType, string>>();

        /// <summary>
        /// Raised when the list is posted
        /// </summary>
        public event NotifyMsgListChangedEventHandler NotifyMsgListChanged;

        /// <summary>
        /// The messages with their types
        /// </summary>
        public IEnumerable<KeyValuePair<StatusMsgType, string>> Messages
        {
            get { return messages; }
        }

        public void RegisterMessage(StatusMsgType type, string message)
        {
            if (!ContainsField(message))
            {
                messages.Add(new KeyValuePair<StatusMsgType, string>(type, message));
            }
        }

        public void UnregisterMessage(string message)
        {
            messages.RemoveAll(m => m.Value == message);
        }

        public bool ContainsField(string message)
        {
            return messages.Any(m => m.Value == message);
        }

        public void Clear()
        {
            messages.Clear();
        }

        /// <summary>
        /// Tells the listeners that the list changed
        /// </summary>
        public void PostMessage()
        {
            NotifyMsgListChangedEventHandler handler = NotifyMsgListChanged;
            if (handler != null)
            {
                handler(this, new NotifyMsgListChangedEventArgs());
            }
        }
    }
}
