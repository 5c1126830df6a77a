namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Marketing voice bill line. Costfee is a string, unlike the decimal fees used elsewhere.
    /// </summary>
    public class MarketVoiceDetailbillBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 主动方
        /// </summary>
        public string Srcnum;
        /// <summary>
        /// 目的方
        /// </summary>
        public string Descnum;
        /// <summary>
        /// 发送内容
        /// </summary>
        public string VoiceContent;
        /// <summary>
        /// 时长
        /// </summary>
        public int Costtime;
        /// <summary>
        /// 花费
        /// </summary>
        public string Costfee;
        /// <summary>
        /// 推送key
        /// </summary>
        public string Pushkey;
        /// <summary>
        ///派发状态 
        /// </summary>
        public string Status;
        /// <summary>
        ///开始时间 
        /// </summary>
        public string Starttime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string Endtime;
    }
}
