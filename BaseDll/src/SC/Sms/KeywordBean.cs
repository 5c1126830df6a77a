using System;

namespace BaseDll.Mode.SC.Sms
{
    #region KeywordBean对象
    /// <summary>
    /// 短信基类对象
    /// </summary>
    [Serializable]
    public class SmsBaseBean
    {
        /// <summary>
        /// 起始手机号码
        /// </summary>
        public string Start;
        /// <summary>
        /// 结束手机号码
        /// </summary>
        public string End;
        /// <summary>
        /// 状态
        /// </summary>
        public string Status;
    }

    /// <summary>
    /// 关键字保存对象
    /// </summary>
    [Serializable]
    public class KeywordBean : SmsBaseBean
    {
        /// <summary>
        /// Keyword bound to a channel. Start, End and Status come from SmsBaseBean; the class is
        /// [Serializable] for binary transport.
        /// </summary>
        public string KeyWord;
        public string Channel;
    }
    #endregion
}
