namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Call record; CallMod 1 means not forwarded, 2 forwarded and 3 customer hung up.
    /// </summary>
    public class DialAllRecordBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 发送号码
        /// </summary>
        public string SrcCallNum;
        /// <summary>
        /// 目的号码
        /// </summary>
        public string DescCallNum;
        /// <summary>
        /// 呼叫开始时间
        /// </summary>
        public string CallStartTime;
        /// <summary>
        /// 呼叫结束时间
        /// </summary>
        public string CallEndTime;
        /// <summary>
        /// 拨打/通话 时长
        /// </summary>
        public int CallTime;
        /// <summary>
        /// 计费费用账户
        /// </summary>
        public string SpId;
        /// <summary>
        /// 外拨话单类型 1：非呼转     2：呼转话单  3：客户挂机
        /// </summary>
        public string CallMod;
        /// <summary>
        /// 外拨话单类型 1:计费(退费思路)
        /// </summary>
        public string CallDirction;
    }
}
