/*
 * Carries an error text and a numeric message id as an exception. Callers that pass only text
 * leave _messageId at zero.
 */
using System;
using System.Runtime.Serialization;

namespace BL.Constructor.ModelTiering.Engine
{
    [global::System.Serializable]
    public class ErrorException : global::System.Exception
    {
        public string _message;
        public Int64 _messageId;

        #region public member functions
        /// <summary>
        /// Only the base Exception data is added, so _message and _messageId are not written to the
        /// SerializationInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Constructors and Destructors       

        #region Internal

        /// <summary>
        /// These constructors are internal, so only this assembly can create the exception. Each
        /// one leaves the fields it does not take at their defaults: null for _message and zero for
        /// _messageId.
        /// </summary>
        internal ErrorException(Int64 MessageId, string Message)
        {
            _message = Message;
            _messageId = MessageId;
        }
        internal ErrorException(string Message)
        {
            _message = Message;
        }
        internal ErrorException(Int64 MessageId)
        {
            _messageId = MessageId;
        }

        #endregion

        #endregion
        
    }
}
