namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// MMS send log. MsgId is the token returned upstream, and SendMethod names the route.
    /// </summary>
    public class MmsLogBean : PageBean
    {
        /// <summary>
        /// log索引ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 彩信ID
        /// </summary>
        public int MmsId;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 文本内容
        /// </summary>
        public string MmsSubject;
        /// <summary>
        /// 压缩包路径
        /// </summary>
        public string FilePath;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime;
        /// <summary>
        /// 同步状态
        /// </summary>
        public int State;
        /// <summary>
        /// 上游返回令牌
        /// </summary>
        public string MsgId;
        /// <summary>
        /// 详细状态
        /// </summary>
        public string MsgState;
        /// <summary>
        /// 广信 广移 无线
        /// </summary>
        public string SendMethod;
        /// <summary>
        /// 是否删除
        /// </summary>
        public string Isdel;
    }
}
