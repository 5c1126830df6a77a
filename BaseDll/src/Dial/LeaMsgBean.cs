namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 语音素材Wav录音文件
    /// </summary>
    public class LeaMsgBean : PageBean
    {
        /// <summary>
        /// id 
        /// </summary>
        public int Id;    
        /// <summary>
        /// 用户登录账户 
        /// </summary>
        public string Account;
        /// <summary>
        /// 发送号码
        /// </summary>
        public string CallerNum;
        /// <summary>
        /// 接收号码
        /// </summary>
        public string CalleredNum;
        /// <summary>
        /// 文件名称 
        /// </summary>
        public string MsgFileName;
        /// <summary>
        ///录制时间 
        /// </summary>
        public string InsertTime;
        /// <summary>
        /// 是否已查看    1 表示查看
        /// </summary>
        public int IsCheck;
        /// <summary>
        /// 是否删除   1 表示删除
        /// </summary>
        public int IsDel;
    }
}
