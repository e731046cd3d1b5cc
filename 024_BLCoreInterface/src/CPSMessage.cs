using System;
using System.Globalization;
using Pritatro.Common.CustomException;


namespace BL.Core.Interface
{
    /// <summary>
    /// data structure shows the specific problem regarding data validation
    /// </summary>
    public class CPSMessage
    {
        #region Private Members

        private bool _IsInternalError = false;
        /// <summary>
        /// Error is the default, so a message counts as an error unless a level is set.
        /// </summary>
        private MessageLevel _messageLevel = MessageLevel.Error;
        private CPSErrorCodes msgCode;
        private string[] prmtrArray;
        private INode itmItem;

        #endregion

        #region Constructor

        /// <summary>
        /// This constructor leaves parameters null; callers that read parameters must allow for
        /// that.
        /// </summary>
        public CPSMessage(INode blNode, MessageLevel msgLevel, CPSErrorCodes msgCode)
        {
            this.MessageLevel = msgLevel;
            this.MsgCode = msgCode;
            this.Item = blNode;
        }

        /// <summary>
        /// Only code inside this class can create a message with no node and no code.
        /// </summary>
        private CPSMessage()
        {
        }

        public CPSMessage(INode blNode, MessageLevel messageLevel, CPSErrorCodes errorCodeID, string[] parameters)
        {
            this.Item = blNode;
            this.MessageLevel = messageLevel;
            this.MsgCode = errorCodeID;
            this.parameters = parameters;
        }


        #endregion

        #region Public Members

        /// <summary>
        /// return whether the message is for internal error
        /// </summary>
        public bool IsInternalError
        {
            get { return _IsInternalError; }
            set { _IsInternalError = value; }
        }

        /// <summary>
        /// Level of the message.
        /// </summary>
        public MessageLevel MessageLevel
        {
            get { return _messageLevel; }
            set { _messageLevel = value; }
        }

        /// <summary>
        /// Code of Message
        /// </summary>
        public CPSErrorCodes MsgCode
        {
            get { return msgCode; }
            // The code is set only in the constructors and cannot change after that.
            private set { msgCode = value; }
        }

        /// <summary>
        /// Optional parameters array to be passed while getting error during Message Parsing
        /// </summary>
        public string[] parameters
        {
            get { return prmtrArray; }
            set { prmtrArray = value; }
        }

        /// <summary>
        /// path of the node to which this message is associated.
        /// </summary>
        public string ItemPath
        {
            // Null when no node is attached.
            get
            {
                string path = null;
                if (Item != null)
                    path = Item.FullName;
                return path;
            }
        }

        /// <summary>
        /// value of the node to which this message is associated.
        /// </summary>
        public string ItemValue
        {
            get
            {
                string value = null;
                if (Item != null)
                {
                    // IField is tested first, then IRecord, then IRecSet, so a node implementing
                    // more than one of these takes the first match. Any other non-null node kind
                    // throws NotSupportedException instead of returning null.
                    if (Item is IField)
                        value = (Item as IField).StrValueCultureInsensitive;
                    else if (Item is IRecord)
                        value = (Item as IRecord).UUID;
                    else if (Item is IRecSet)
                        value = (Item as IRecSet).Name;
                    else
                        throw new NotSupportedException("unknown type.");
                }

                return value;
            }
        }

        public INode Item
        {
            get { return itmItem; }
            set { itmItem = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Shows Level and Message in a string format
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Holds only the level and code names, with a leading space, e.g. " Error: SomeCode".
            // The parameters and the node are not included.
            return string.Format(CultureInfo.InvariantCulture, " {0}: {1}", MessageLevel.ToString(), MsgCode.ToString());
        }
        #endregion
    }//End of class
}//End of namespace
