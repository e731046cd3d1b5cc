/// <summary>
/// Put the message into this object. And use the display method to save it into a string.
/// </summary>
namespace TunerLib
{
    /// <summary>
    /// Holds one message as strings for display, each value behind a plain get/set property with no
    /// checks. The constructor fills eight of the twelve fields; MessageDescription, OpValue,
    /// Result and Description stay null until assigned.
    /// </summary>
    public class MessageInfo
    {
        private string _messageId;
        public string MessageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        private string _messageType;
        public string MessageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }

        /// <summary>
        /// The time is kept as text, so nothing here parses or validates it.
        /// </summary>
        private string _messageTime;
        public string MessageTime
        {
            get { return _messageTime; }
            set { _messageTime = value; }
        }

        private string _messageValue;
        public string MessageValue
        {
            get { return _messageValue; }
            set { _messageValue = value; }
        }

        private string _messageDescription;
        public string MessageDescription
        {
            get { return _messageDescription; }
            set { _messageDescription = value; }
        }

        // put the opcode the standalone property
        // since opcode as one message content 
        // have to be displayed in string and data grid
        private string _opcode;
        public string OpCode
        {
            get { return _opcode; }
            set { _opcode = value; }
        }

        private string _optype;
        public string OpType
        {
            get { return _optype; }
            set { _optype = value; }
        }

        private string _opsource;
        public string OpSource
        {
            get { return _opsource; }
            set { _opsource = value; }
        }

        private string _opvalue;
        public string OpValue
        {
            get { return _opvalue; }
            set { _opvalue = value; }
        }

        private string _opother;
        public string OpOther
        {
            get { return _opother; }
            set { _opother = value; }
        }

        private string _result;
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Description is a separate field from MessageDescription, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Parameters map in order to MessageId, MessageType, MessageTime, MessageValue, OpCode,
        /// OpType, OpSource and OpOther. No argument is checked, so nulls are stored as given.
        /// </summary>
        public MessageInfo(string messageId, string messageType, string messageTime, string messageValue,
            string opcode,string optype,string opsource,string opother)
        {
            this._messageId = messageId;
            this._messageType = messageType;
            this._messageTime = messageTime;
            this._messageValue = messageValue;
            this._opcode = opcode;
            this._optype = optype;
            this._opsource = opsource;
            this._opother = opother;
        }
    }
}
