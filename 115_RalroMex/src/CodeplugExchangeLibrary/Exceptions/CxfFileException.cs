/*
 * Defines three serializable exception types for CXF file errors, each deriving directly from
 * Exception with the standard four constructors, so callers must catch each type separately.
 */
using System;
using System.Runtime.Serialization;

namespace CodeplugExchangeLibrary.Exceptions
{
    [Serializable]
    public class CxfFileException: Exception
    {
        public CxfFileException()
        {
        }

        public CxfFileException(string message) : base(message)
        {
        }

        public CxfFileException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Lets runtime serialization rebuild the exception from stored data; the class adds no
        /// fields, so the base restores everything.
        /// </summary>
        protected CxfFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
    
    /// <summary>
    /// Derives from Exception rather than CxfFileException, so a catch for CxfFileException does
    /// not catch this type.
    /// </summary>
    [Serializable]
    public class InvalidCxfFileException : Exception
    {
        public InvalidCxfFileException()
        {
        }

        public InvalidCxfFileException(string message) : base(message)
        {
        }

        public InvalidCxfFileException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected InvalidCxfFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
    
    /// <summary>
    /// Also a direct Exception subclass, separate from both types above, and built with the same
    /// four constructors.
    /// </summary>
    [Serializable]
    public class InvalidCxfFilePasswordException : Exception
    {
        public InvalidCxfFilePasswordException()
        {
        }

        public InvalidCxfFilePasswordException(string message) : base(message)
        {
        }

        public InvalidCxfFilePasswordException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected InvalidCxfFilePasswordException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
    
    
    
}
