using System;

namespace PriteRel
{
 
    /// <summary>
    /// 用於表示時檢查的值過程 UI 文字方塊或其他控制項錯誤的例外。
    /// </summary>
    public class AcpUIValueException : Exception
    {
        /// <summary>
        /// Both constructors are internal, so only this assembly can raise this exception. It also
        /// carries no Serializable attribute, unlike AcpException.
        /// </summary>
        internal AcpUIValueException()
        { }

        /// <summary>
        /// 初始化 AcpUIValueException 類別的新執行個體。
        /// </summary>
        /// <param name="message">
        /// 訊息 </param>
        internal AcpUIValueException(string message)
            : base(message)
        { }
    }
}
