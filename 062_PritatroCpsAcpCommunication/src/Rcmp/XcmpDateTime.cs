using System;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// XcmpDateTime
    /// 
    /// Sets the current date and time
    /// </summary>
    public class XcmpDateTime : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x0432;

        /// <summary>
        /// Function
        /// </summary>
        private byte m_Function;

        /// <summary>
        /// Periodic Update Time
        /// </summary>
        private byte m_PeriodicUpdateTime;

        /// <summary>
        /// Time Source
        /// </summary>
        private byte m_TimeSource;

        /// <summary>
        /// Milsecond
        /// </summary>
        private ushort m_TimeMsec;

        /// <summary>
        /// Second
        /// </summary>
        private byte m_TimeSec;

        /// <summary>
        /// Minute
        /// </summary>
        private byte m_TimeMin;

        /// <summary>
        /// Hour
        /// </summary>
        private byte m_TimeHour;

        /// <summary>
        /// Day
        /// </summary>
        private byte m_DateDay;

        /// <summary>
        /// Month
        /// </summary>
        private byte m_DateMonth;

        /// <summary>
        /// Year
        /// </summary>
        private byte m_DateYear;

        /// <summary>
        /// DST
        /// </summary>
        private byte m_DateDst;

        /// <summary>
        /// WeekDay
        /// </summary>
        private byte m_DateWeekDay;

        /// <summary>
        /// Year Day
        /// </summary>
        private ushort m_DateYearDay;

        /// <summary>
        /// Time Zone
        /// </summary>
        private byte m_TimeZoneOffset;

        /// <summary>
        /// The reply result
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public XcmpDateTime(DateTime dt)
        {
            // Time zone offset is taken for the given moment, so daylight saving at that date is
            // included.
            TimeZone localZone = TimeZone.CurrentTimeZone;
            TimeSpan currentOffset = localZone.GetUtcOffset(dt);
            double offsetInMinutes = currentOffset.TotalMinutes;
            
            this.m_Function = 0x01;
            // Function 1 with time source 0; periodic update time and DST stay at their default of
            // 0.
            this.m_TimeSource = 0x00;
            // Offset is counted in quarter hours: +5:30 is 330 minutes, 22 units. Negative offsets
            // wrap in the byte cast, so -60 minutes, -4, is sent as 252.
            this.m_TimeZoneOffset = (byte)(offsetInMinutes / 15);

            this.m_DateYearDay = (ushort)dt.DayOfYear;
            this.m_DateWeekDay = (byte)dt.DayOfWeek;

            // Year is sent as years since 1900, so 2024 gives 124; years past 2155 do not fit the
            // byte.
            int convertedYear = dt.Year - 1900;
            this.m_DateYear = (byte)(convertedYear);
            // A March date gives 3 here and 2 after the decrement below.
            this.m_DateMonth = (byte)dt.Month; //.NET months are 1-based and firmware is 0-based

            //decrement because the XCMP firmware wants a 0-based
            //month
            this.m_DateMonth--;
            this.m_DateDay = (byte)dt.Day;

            this.m_TimeHour = (byte)dt.Hour;
            this.m_TimeMin = (byte)dt.Minute;
            this.m_TimeSec = (byte)dt.Second;
            this.m_TimeMsec = (ushort)dt.Millisecond;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Fields are sent in this exact order; decoding reads them back at the matching fixed
            // positions.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                this.m_Function,
                this.m_PeriodicUpdateTime,
                this.m_TimeSource,
                this.m_TimeMsec,
                this.m_TimeSec,
                this.m_TimeMin,
                this.m_TimeHour,
                this.m_DateDay,
                this.m_DateMonth,
                this.m_DateYear,
                this.m_DateDst,
                this.m_DateWeekDay,
                this.m_DateYearDay,
                this.m_TimeZoneOffset
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // Fields are read at fixed positions only when the reply holds all 19 bytes past
            // offset. Byte 3 is the first field after the basic header.
            if (length < 19)
            {
                return;
            }
            this.m_Function = buffer[offset + 3];
            this.m_PeriodicUpdateTime = buffer[offset + 4];
            this.m_TimeSource = buffer[offset + 5];
            // Two-byte fields are read low byte first: bytes 0x10, 0x02 give 0x0210, 528.
            this.m_TimeMsec = (ushort)(buffer[offset + 6] | (buffer[offset + 7] << 8));
            this.m_TimeSec = buffer[offset + 8];
            this.m_TimeMin = buffer[offset + 9];
            this.m_TimeHour = buffer[offset + 10];
            this.m_DateDay = buffer[offset + 11];
            this.m_DateMonth = buffer[offset + 12];
            this.m_DateYear = buffer[offset + 13];
            this.m_DateDst = buffer[offset + 14];
            this.m_DateWeekDay = buffer[offset + 15];
            this.m_DateYearDay = (ushort)(buffer[offset + 16] | (buffer[offset + 17] << 8));
            this.m_TimeZoneOffset = buffer[offset + 18];
        }
    }
}
