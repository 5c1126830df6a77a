namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// One MMS frame: its text, picture and audio paths, plus a delay.
    /// </summary>
    public class MmsProcessBean
    {
        /// <summary>
        /// id索引
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 彩信ID
        /// </summary>
        public string Mmsid;
        /// <summary>
        /// 文本路径 
        /// </summary>
        public string ContentTxt;
        /// <summary>
        /// 图片路径
        /// </summary>
        public string ContentPic;
        /// <summary>
        /// 图片名称
        /// </summary>
        public string PicName;
        /// <summary>
        /// 声音文件路径
        /// </summary>
        public string ContentAudio;
        /// <summary>
        /// 声音文件名称
        /// </summary>
        public string AudioName;
        /// <summary>
        /// 帧数
        /// </summary>
        public int FrameNum;
        /// <summary>
        /// 延迟时间
        /// </summary>
        public int Delay;
    }
}
