using System;

namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Marked [Serializable] so it can cross binary serialisation; Sendmethod 1 means a dialled
    /// phone call.
    /// </summary>
    [Serializable]
    public class DialPhoneBean
    {
        public int Id;
        /// <summary>
        /// 用户账户
        /// </summary>
        public string Account;
        /// <summary>
        ///拨出号码 
        /// </summary>
        public string SrcNum;
        /// <summary>
        /// 被叫号码
        /// </summary>
        public string DescNum;
        /// <summary>
        /// 创建时间 
        /// </summary>
        public string Createdate;
        /// <summary>
        /// 1:拨号电话
        /// </summary>
        public int Sendmethod;
        /// <summary>
        /// 授权张数 
        /// </summary>
        public int DialTime;
        /// <summary>
        /// 语音请求id 
        /// </summary>
        public string DialId;
        /// <summary>
        /// 请求来源Api Web
        /// </summary>
        public string Source;
    }
}
