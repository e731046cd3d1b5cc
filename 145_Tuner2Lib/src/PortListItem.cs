/*
 * Wraps one communication parameter object so a port list can show it. Name and Details pick their
 * text by testing the wrapped object's runtime type in a fixed order, ExtraDescription carries
 * free text for display, and InnerParam returns the same object unchanged. The wrapped object is
 * set only in a constructor and is never replaced afterwards.
 */
using System;
using Pritatro.Cps.Acp.Communication;

namespace Tuner2Lib
{
    /// <summary>
    /// Indicates a COM port
    /// </summary>
    public class PortListItem
    {
        #region Member fields

        /// <summary>
        /// If a constructor is given null, this stays null: every is test then fails, so Name and
        /// Details return an empty string instead of throwing.
        /// </summary>
        CommParamBase m_Param;
        string m_ExtraDescription = String.Empty;

        #endregion Member fields

        #region Construction

        /// <summary>
        ///	Constructor for the PortListItem class.
        /// </summary>
        /// <param name="param"></param>
        public PortListItem(CommParamBase param)
        {
            this.m_Param = param;
        }

        public PortListItem(CommParamBase param, string extraDescription)
        {
            this.m_Param = param;
            this.m_ExtraDescription = extraDescription;
        }

        #endregion Construction

        #region Properties

        public string Name	//ex: COM1
        {
            get
            {
                // The is checks run top to bottom and the first match wins, so an object matching
                // more than one type is handled by the earlier branch; TcpXnlParam, for example,
                // is tested before TcpParam.
                if (m_Param is SerialComParam)
                {
                    return ((SerialComParam)m_Param).PortName;
                }
                if (m_Param is TcpXnlParam)
                {
                    return ((TcpXnlParam)m_Param).RadioIPAddress.ToString();
                }
                if (m_Param is TcpParam)
                {
                    return ((TcpParam)m_Param).RadioIPAddress.ToString();
                }
                if (m_Param is PoipParam)
                {
                    return "POIP";
                }
                if (m_Param is OtapParam)
                {
                    return "OTAP";
                }
                return string.Empty; 
            }
        }

        public string Details //ex: USB, speed
        {
            get
            {
                // Unlike Name, Details has no TcpParam branch, so an object matching none of the
                // four tests below gets an empty string even where Name shows its IP address.
                if (m_Param is SerialComParam)
                {
                    return "IsUsb = " + ((SerialComParam)m_Param).IsUsb.ToString();
                }
                if (m_Param is TcpXnlParam)
                {
                    int p = ((TcpXnlParam)m_Param).RadioIPPort;
                    return p.ToString();
                }
                if (m_Param is PoipParam)
                {
                    return ((PoipParam)m_Param).ServiceAddress + ":" + ((PoipParam)m_Param).ServicePort.ToString();
                }
                if (m_Param is OtapParam)
                {
                    return ((OtapParam)m_Param).RadioOtapAddress + ":" + ((OtapParam)m_Param).RadioOtapPortNumber.ToString();
                }
                return string.Empty; 
            }
        }

        /// <summary>
        /// Description for UI display
        /// </summary>
        public string ExtraDescription
        {
            get { return m_ExtraDescription; }
            set { m_ExtraDescription = value; }
        }

        /// <summary>
        /// SerialComParam, TcpParam, TcpXnlParam, PoipParam or OtapParam.
        /// </summary>
        public CommParamBase InnerParam
        {
            get { return m_Param; }
        }
        
        #endregion Properties
    }
}
