using System;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class holds the parameters for serial communication channel
    /// </summary>
    [DataContract]
    public class SerialComParam : CommParamBase
    {
        [DataMember]
        private int m_PortNumber = 1;
        /// <summary>
        /// Default of 9600 baud, kept when the parameterless constructor is used.
        /// </summary>
        [DataMember]
        private int m_BaudRate = 9600;
        [DataMember]
        private bool m_IsUsb = false;

        /// <summary>get/set IsUsb </summary>
        public bool IsUsb
        {
            get { return m_IsUsb; }
            set { m_IsUsb = value; }
        }

        /// <summary>get/set Baudrate </summary>
        public int BaudRate
        {
            get { return m_BaudRate; }
            set { m_BaudRate = value;}
        }
        
        /// <summary>default constructor</summary>
        public SerialComParam()
        { }

        /// <summary>constructor specifying portnumber, isusb and baudrate </summary>
        public SerialComParam(int portNumber, bool isUsb, int baudRate)
        {
            // Set through the property so that the constructor runs the same range check and
            // throws for port numbers of 0 or less.
            PortNumber = portNumber;
            IsUsb = isUsb;
            BaudRate = baudRate;
        }

        /// <summary>get/set the underlying PortName</summary>
        public string PortName
        {
            get
            {
                // For example, port number 3 yields "COM3".
                return "COM" + this.m_PortNumber;
            }
            set
            {
                // create our regex
                Regex r = new Regex(@"^COM[1-9]\d?$");
                // A null value makes Regex.Match throw ArgumentNullException rather than the
                // ArgumentException below.
                Match m = r.Match(value);

                // make sure it was a legit name
                if (true == m.Success)
                {
                    // get out the port number string
                    string s = m.Value.Substring(3);

                    this.m_PortNumber = Int32.Parse(s);
                }
                else
                {
                    // we didn't find a port number
                    throw new ArgumentException("PortName's format is 'COMx' where x is 1 or more");
                }
            }
        }

        /// <summary>get/set the underlying PortNumber</summary>
        public int PortNumber
        {
            get { return m_PortNumber; }
            set
            {
                // There is no upper limit here, so a port above 99 can be set by number but its
                // name would then fail to parse back.
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value", "PortNumber value is out of range");
                }

                m_PortNumber = value;
            }
        }

        public override int CommReceiveTimeout
        {
            get
            {
                // Serial timeouts are fixed at 0 and assigned values are discarded.
                return 0;
            }
            set
            {
            }
        }

        public override int CommSendTimeout
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        /// <summary>Concatenates the port name, IsUsb and BaudRate values</summary>
        /// <returns>string representation of the serial parameters</returns>
        public override string ToString()
        {
            return string.Format("{0}, IsUsb={1}, BaudRate={2}", PortName, IsUsb, BaudRate);
        }
    }
}
