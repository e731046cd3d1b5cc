/*
 * Builds a serializable exception that carries an error code, details, a severity and a numeric
 * error number. Callers create instances through CreateNewException. It takes the message text
 * from the shared AcpResources entry named by the error code. It finds the number through
 * GetErrorNumber in the calling assembly's AcpExceptionNumbers resources and falls back to -1.
 * Reading ErrorNumber adds a per-Source offset from a static map whenever that map has entries.
 * ToString lays the fields out with resource format strings, and GetObjectData and the
 * serialization constructor carry the four custom fields through SerializationInfo under matching
 * keys.
 */
using AcpCommonResources;
using AlteNex;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;

namespace PriteRel
{
    /// <summary>
    ///     已指出不良錯誤
    /// </summary>
    [Serializable]
    public class AcpException : Exception
    {
        // 若未指定錯誤代碼，則預設錯誤號碼。
        private const int DefaultErrorNumber = -1;

        /// <summary>
        /// 錯誤代碼。
        /// 
        /// </summary>
        private String m_ErrorCode;

        /// <summary>
        /// 不良的嚴重性。
        /// 
        /// </summary>
        private SeverityLevel m_Severity;

        /// <summary>
        /// 錯誤的詳細資料。
        /// 
        /// </summary>
        private String m_ErrorDetails;

        /// <summary>
        /// 缺陷的錯誤編號。
        /// 
        /// </summary>
        private int m_ErrorNumber;

        /// <summary>
        /// 不良錯誤訊息，此會顯示在不良對話方塊會顯示。
        /// 
        /// </summary>
        private static readonly String DefaultErrorMessage = AcpResources.Unknown_Error;

        /// <summary>
        /// 用戶定義的資源管理員。
        /// </summary>
        private static ResourceManager m_CustomResourceManager;

        /// <summary>
        /// 各錯誤來源對錯誤號碼的位移。
        /// </summary>
        private static readonly Dictionary<string, int> m_ErrorNumberMapOffsets = new Dictionary<string, int>();

        /// <summary>
        /// The message is the shared unknown-error resource text. Code and details stay null, the
        /// raw number stays 0 rather than -1, and severity stays Error because that member is 0.
        /// </summary>
        protected AcpException() : this(DefaultErrorMessage) { }

        protected AcpException(String message) : this(message, null) { }

        /// <summary>
        /// None of these constructors set the custom fields. CreateNewException fills them
        /// afterwards with an object initializer, which can reach the private fields because it
        /// runs inside this class.
        /// </summary>
        protected AcpException(String message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// 建構函式
        /// </summary>
        /// <param name="info">要填入序列化物件資料的 System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">關於來源或目的地的 System.Runtime.Serialization.StreamingContext。</param>
        protected AcpException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This check must come before any read, because every custom field is restored from
            // info.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // These keys must match the ones written in GetObjectData. A missing key makes
            // SerializationInfo throw a SerializationException.
            this.m_ErrorCode = info.GetString("ErrorCode");
            this.m_ErrorDetails = info.GetString("ErrorDetails");
            this.m_ErrorNumber = info.GetInt32("ErrorNumber");
            // Severity arrives as the int written by GetObjectData. The cast accepts any int, even
            // one with no matching enum member.
            this.Severity = (SeverityLevel)info.GetInt32("Severity");
        }

        /// <summary>
        /// 取得錯誤。
        /// 
        /// </summary>
        /// <value>錯誤代碼。</value>
        internal string ErrorCode
        {
            get { return m_ErrorCode; }
        }
        /// <summary>
        /// Error is 0, so it is the severity of any instance whose severity was never set.
        /// </summary>
        public enum SeverityLevel
        {
            Error = 0,
            Info = 1,
            Warning = 2
        }

        /// <summary>
        /// 取得或設定不良的嚴重性。
        /// </summary>
        /// <value>不良嚴重性。</value>
        internal SeverityLevel Severity
        {
            get { return m_Severity; }
            set { m_Severity = value; }
        }

        /// <summary>
        /// 取得錯誤的詳細資料。
        /// 
        /// </summary>
        /// <value>錯誤詳細資訊。</value>
        internal string ErrorDetails
        {
            get { return m_ErrorDetails; }
        }

        /// <summary>
        /// 取得錯誤號碼（加上錯誤來源的位移）。
        /// 
        /// </summary>
        /// <value>錯誤號碼。</value>
        internal int ErrorNumber
        {
            get
            {
                // 可順利地優雅地處理，如果沒有錯誤的號碼為客戶/請專案。
                if (m_ErrorNumberMapOffsets.Count == 0)
                    return m_ErrorNumber;
                // Stays 0 when Source is null or has no entry, because TryGetValue also writes 0
                // to the out value on a miss. For example, a raw number of 12 with Source "X"
                // mapped to 1000 yields 1012, and an unmapped Source yields 12.
                int offset = 0;
                if (Source != null)
                    m_ErrorNumberMapOffsets.TryGetValue(Source, out offset);
                return m_ErrorNumber + offset;
            }
        }

        /// <summary>
        /// 取得或設定自訂資源管理員。
        /// </summary>
        /// <value>自訂資源管理員。</value>
        internal static ResourceManager CustomResourceManager
        {
            get { return m_CustomResourceManager; }
            set { m_CustomResourceManager = value; }
        }

        /// <summary>
        /// 建立新的例外。
        /// </summary>
        /// <param name="errorCode">錯誤代碼。</param>
        /// <param name="errorDetails">錯誤的詳細資料。</param>
        /// <param name="severity">不良的嚴重性。</param>
        /// <param name="innerException">內部例外。<see langword="Null"/>重表示內部不良。</param>
        public static AcpException CreateNewException(String errorCode, String errorDetails,
            SeverityLevel severity, Exception innerException)
        {
            // Returns the assembly of the method that called CreateNewException. Numbers are
            // therefore looked up in the caller's resources, not in this assembly.
            Assembly curAssembly = Assembly.GetCallingAssembly();
            int errorNumber = GetErrorNumber(errorCode, curAssembly);

            // The message comes from the shared AcpResources, while the number comes from the
            // caller's assembly. If the code has no entry, GetString returns null and Exception
            // falls back to its own default message text.
            string errorMessage = AcpResources.ResourceManager.GetString(errorCode);
            // The initializer runs after the (message, inner) constructor has completed, so
            // Message and InnerException are already set when the custom fields are assigned.
            AcpException newException = new AcpException(errorMessage, innerException)
            {
                m_ErrorCode = errorCode,
                m_ErrorDetails = errorDetails,
                Severity = severity,
                m_ErrorNumber = errorNumber,
            };

            return newException;
        }

        /// <summary>
        /// 覆寫 Exception.ToString() 方法的成員。
        /// </summary>
        /// <returns>不良的字串表示法。</returns>
        public override String ToString()
        {
            // Output is the type name and message on one line, then code, number, severity and
            // details lines, then the inner exception after "---> ", then the stack trace.
            StringBuilder builder = new StringBuilder();
            builder.Append(this.GetType().FullName);
            if (!string.IsNullOrEmpty(Message))
            {
                builder.Append(": ");
                builder.Append(Message);
            }

            builder.AppendLine();
            // The code and details lines are omitted when empty, while the number and severity
            // lines are always written.
            if (!string.IsNullOrEmpty(ErrorCode))
            {
                builder.Append(" " + AcpResources.Error_Code.AcpStringFormat(ErrorCode));
                builder.AppendLine();
            }

            builder.AppendFormat("  " + AcpResources.Error_Number.AcpStringFormat(ErrorNumber));
            builder.AppendLine();
            builder.AppendFormat("  " + AcpResources.Severity.AcpStringFormat(Severity.ToString()));
            builder.AppendLine();
            if (!string.IsNullOrEmpty(ErrorDetails))
            {
                builder.Append("  " + AcpResources.Error_Details.AcpStringFormat(ErrorDetails));
                builder.AppendLine();
            }

            if (InnerException != null)
            {
                builder.Append("---> ");
                builder.AppendLine(InnerException.ToString());
            }

            // StackTrace is empty until the exception has been thrown, so a freshly created
            // instance prints no trace.
            if (!string.IsNullOrEmpty(StackTrace))
            {
                builder.Append(StackTrace);
                builder.AppendLine();
            }

            return builder.ToString();
        }

        /// <summary>
        ///  以序列化物件所需的資料填入 System.Runtime.Serialization.SerializationInfo。
        /// 
        /// </summary>
        /// <param name="info">要填入序列化物件資料的 System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">關於來源或目的地的 System.Runtime.Serialization.StreamingContext。</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            info.AddValue("ErrorCode", this.ErrorCode);
            info.AddValue("ErrorDetails", this.ErrorDetails);
            // Severity is stored as an int so the serialization constructor can read it back with
            // GetInt32.
            info.AddValue("Severity", (int)this.Severity);
            info.AddValue("ErrorNumber", this.ErrorNumber);
            // The base call adds the standard Exception fields, such as message and inner
            // exception, alongside the custom ones.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// 對於錯誤編號，從錯誤程式組裝中查詢錯誤.
        /// </summary>
        /// <param name="errorCode">錯誤代碼。</param>
        /// <param name="sourceAssembly">原始程式碼程式組裝.</param>
        /// <returns>在原始程式碼程式組裝中，找出的錯誤號碼.</returns>
        static private int GetErrorNumber(String errorCode, Assembly sourceAssembly)
        {
            // -1 is returned when no matching resource exists, the code has no entry, its value is
            // not an integer, or any lookup step throws.
            int errorNumber = DefaultErrorNumber;
            try
            {
                // Only the first resource whose name contains AcpExceptionNumbers.resources is
                // consulted. Both outcomes break out of the loop, so later matches are never read.
                foreach (var resourceName in sourceAssembly.GetManifestResourceNames())
                {
                   //僅錯誤編號的資源檔被定義為*.AcpExceptionNumbers.resx.
                    //注意，其中資源檔Localized版本的名稱類似于 AcpExceptionNumbers.en-US.resource & AcpExceptionNumbers.ja-JP.resource
                    if (resourceName.Contains("AcpExceptionNumbers.resources"))
                    {
                        // The manifest name minus ".resources" is the ResourceManager base name.
                        // For example, "X.AcpExceptionNumbers.resources" becomes
                        // "X.AcpExceptionNumbers".
                        ResourceManager rm = new ResourceManager(resourceName.Replace(".resources", ""), sourceAssembly);
                        // GetString returns null for an absent code, and int.TryParse of null
                        // fails. A failed TryParse still writes 0 into errorNumber.
                        if (int.TryParse(rm.GetString(errorCode), out errorNumber))
                            break;
                        else
                        {
                            // This restores -1 because the failed TryParse above has overwritten
                            // errorNumber with 0.
                            errorNumber = DefaultErrorNumber;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // This catch covers failures from the resource lookup, such as a missing manifest
                // resource. Callers then get -1 instead of an exception.
                errorNumber = DefaultErrorNumber;
            }

            return errorNumber;
        }
    }
}
