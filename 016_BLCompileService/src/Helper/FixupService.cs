/*
 * Collects the messages and named flags produced during a compile fix-up pass, and passes model
 * and document lookups to the MVO handler of the relevant product family. Both SendMessage
 * overloads append to an in-memory list. The overload without an explicit error code picks the
 * code from OperationLogicType at send time, so that property should be set before sending.
 * NoError is true when no collected message is at Error level. Flags live in a name-to-object
 * dictionary, where adding a name twice throws and reading a missing name returns null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.XPath;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;

using BL.Compile.Definitions;
using BL.Utility;
using BL.Constructor.Service;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using BL.Constructor.Interface;

namespace BL.Compile.Service.Helper
{
    /// <summary>
    /// For setting fix-up message during compiling.
    /// </summary>
    internal class FixupService : IFixupService, IMessageSender
    {
        /// <summary>
        /// Keys are unique. A stored null value reads back the same as a missing key.
        /// </summary>
        private Dictionary<string, object> FlagsDict = new Dictionary<string, object>();

        private List<CPSMessage> _msgList = new List<CPSMessage>();

        /// <summary>
        /// Until it is assigned, this holds the enum's default value, which GetCPSErrorCodes maps
        /// like any other value.
        /// </summary>
        private OperationLogicType ao;
        #region IFixupService Members

        internal OperationLogicType OperationLogicType
        {
            get
            {
                return this.ao;
            }
            set
            {
                this.ao = value;
            }
        }

        #region IMessageSender Members
        /// <summary>
        /// Send default error message
        /// </summary>
        public void SendMessage(INode node, MessageLevel level, params string[] parameters)
        {
            // The error code is fixed when the message is created, so changing OperationLogicType
            // later leaves earlier messages unchanged.
            CPSMessage msg = new CPSMessage(node, level, GetCPSErrorCodes(), parameters);
            _msgList.Add(msg);
        }

        /// <summary>
        /// send error message with set custom error code
        /// </summary>
        public void SendMessage(INode node, MessageLevel level, CPSErrorCodes errorCode, params string[] parameters)
        {
            CPSMessage msg = new CPSMessage(node, level, errorCode, parameters);
            _msgList.Add(msg);
        }


        #endregion

        #region IMessageProvider Members

        /// <summary>
        /// All messages
        /// </summary>
        public List<CPSMessage> Messages
        {
            get
            {
                // Returns the live list rather than a copy, so changes a caller makes to it affect
                // this service.
                return _msgList;
            }

        }

        /// <summary>
        /// For check whether there is any fix-up error message
        /// </summary>
        public bool NoError
        {
            get
            {
                // TrueForAll returns true on an empty list, so a pass with no messages counts as
                // having no error.
                return this.Messages.TrueForAll(s => s.MessageLevel != MessageLevel.Error);
            }
        }
        #endregion

        /// <summary>
        /// Get error code depend on operation logic type.
        /// </summary>
        private CPSErrorCodes GetCPSErrorCodes()
        {
            // FLASH maps to the flash code. GUI, LOADFROM and BLDOCUMENTINTEGRATION share the GUI
            // code, and PROGRAM, PROGUPDATE and UNPACK share the data tree code. Any other value
            // falls to the default code.
            switch (OperationLogicType)
            {
                case OperationLogicType.FLASH:
                    return CPSErrorCodes.COMPILE_FIXUP_ERROR_MESSAGE_FLASH_POPULATION;
                case OperationLogicType.GUI:
                case OperationLogicType.LOADFROM:
                case OperationLogicType.BLDOCUMENTINTEGRATION:
                    return CPSErrorCodes.COMPILE_FIXUP_ERROR_MESSAGE_GUI_POPULATION;
                case OperationLogicType.PROGRAM:
                case OperationLogicType.PROGUPDATE:
                case OperationLogicType.UNPACK:
                    return CPSErrorCodes.COMPILE_FIXUP_ERROR_MESSAGE_DATA_TREE_POPULATION;
                default:
                    return CPSErrorCodes.COMPILE_FIXUP_ERROR_MESSAGE_DEFAULT;
            }
        }

        #endregion

        #region ICheckService Members

        public bool CheckModelNumberInModelGroup(ProductFamily productFamily, string mvoID, string mdGRP)
        {
            return MVOHandlerFactory.Instance(productFamily.Convert()).CheckModelNumberInModelGroup(productFamily, mvoID, mdGRP);
        }

        #endregion

        #region IResultService Members

        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            // The handler is chosen from the document's ProductLine.
            return MVOHandlerFactory.Instance(doc.ProductLine.Convert()).GetMVOEntryFromBLDocument(doc);
        }

        #endregion

        #region IFixupService Members


        public object GetFixupFlagByKey(string name)
        {
            // Returns null both for a missing name and for a name stored with a null value.
            if (this.FlagsDict.ContainsKey(name))
            {
                return this.FlagsDict[name];
            }
            return null;
        }

        public void AddFixupFlag(string name, object value)
        {
            // Dictionary.Add throws ArgumentException when the name already exists; an existing
            // flag is never overwritten.
            this.FlagsDict.Add(name, value);
        }

        #endregion

        #region ILog Members

        public void Log(string msg)
        {
            Loger.Debug(msg);
        }

        #endregion
    }
}
