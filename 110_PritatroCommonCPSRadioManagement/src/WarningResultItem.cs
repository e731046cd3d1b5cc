/*
 * Describes one warning result: a GUI path copied from an existing RfGuiPath plus a message type,
 * an error code and a description. Only Description raises a change notification, and only when
 * IsLoading is not set.
 */
using System;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Represents a warining result item.
    /// </summary>
    public class WarningResultItem : RfGuiPath
    {
        /// <summary>
        /// The message type for the result item.
        /// </summary>
        MessageType _msgType;

        /// <summary>
        /// the Error code for the result item
        /// </summary>
        string _errorCode = string.Empty;

        string _description = string.Empty;

        public WarningResultItem(RfGuiPath guiPath, MessageType msgType, string errorCode, string description)
        {
            // With a null guiPath, the inherited path properties keep their defaults and only the
            // message fields are set.
            if (guiPath != null)
            {
                ArrayFieldPath = guiPath.ArrayFieldPath;
                OriginalBLFullPath = guiPath.OriginalBLFullPath;
                Type = guiPath.Type;
                Path = guiPath.Path;
            }
            // The fields are assigned directly, so construction raises no change notifications.
            _msgType = msgType;
            _errorCode = errorCode;
            _description = description;
        }

        /// <summary>
        /// Like ErrorCode, this setter stores a changed value without raising a notification.
        /// </summary>
        public MessageType MessageType
        {
            get
            {
                return _msgType;
            }
            set
            {
                if (value != _msgType)
                {
                    _msgType = value;
                }
            }

        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    // While IsLoading is set, the description changes without telling the UI.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Description);
                    }
                }
            }
        }

        public string ErrorCode
        {
            get
            {
                return _errorCode;
            }
            set
            {
                if (value != _errorCode)
                {
                    _errorCode = value;
                }
            }
        }
    }
}
