using System;
using System.Runtime.Serialization;

namespace BL.Compile.Core.Ish.Exceptions
{
    /// <summary>
    /// The exception that is thrown when any Pack/Unpack exceptions 
    /// occur.
    /// </summary>
    [Serializable]
    public class PackUnpackException : SystemException
    {
        /// <summary>
        /// Initializes a new instance of the 
        /// PackUnpackException class.
        /// </summary>
        public PackUnpackException() :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// PackUnpackException class 
        /// with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PackUnpackException(String message) :
            base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// PackUnpackException class 
        /// with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized 
        /// object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains 
        /// contextual information about the source or destination.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The info parameter is a null reference (Nothing in Visual Basic).
        /// </exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">
        /// The class name is a null reference (Nothing in Visual Basic) or
        /// HResult is zero (0).
        /// </exception>
        protected PackUnpackException(SerializationInfo info,
            StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// PackUnpackException class with a specified 
        /// error message and a reference to the inner exception that 
        /// is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the 
        /// reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the 
        /// current exception. If the innerException parameter is not a null 
        /// reference (Nothing in Visual Basic), the current exception 
        /// is raised in a catch block that handles the inner exception</param>
        public PackUnpackException(String message, Exception innerException) :
            base(message, innerException)
        {
        }
    }
}
