namespace BaseDll.Mode.DC
{
    public class BaseDCBean
    {
        /// <summary>
        /// 描述功能
        /// </summary>
        public ushort CmdId;

        /// <summary>
        /// 请求方ip:port
        /// </summary>
        public string RspAddr;

        /// <summary>
        /// 唯一序列号
        /// </summary>
        public string SeqId;
        /// <summary>
        /// Json请求内容
        /// </summary>
        public string CmdJson;
    }

    /// <summary>
    /// Request side of the DC exchange; adds nothing to the shared header.
    /// </summary>
    public class DCReqBean : BaseDCBean
    { }

    public class DCRspBean:BaseDCBean
    {
        /// <summary>
        /// Status holds the text "1" for success and "0" for failure, not a number.
        /// </summary>
        public double TotalFee;
        /// <summary>
        /// 状态反馈，成功1，失败0
        /// </summary>
        public string Status;
    }
}
