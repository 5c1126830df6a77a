using System;

namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 语音消费明细
    /// </summary>
    public class DialDetailBillBean : PageBean
    {
        /// <summary>
        /// ID  
        /// </summary>
        public int Id;
        /// <summary>
        /// 账号 
        /// </summary>
        public String Account;
        /// <summary>
        /// 主叫号码 
        /// </summary>
        public String Srcnum;
        /// <summary>
        /// 被叫号码 
        /// </summary>
        public String Descnum;
        /// <summary>
        /// 开始时间 
        /// </summary>
        public String Starttime;
        /// <summary>
        /// 结束时间 
        /// </summary>
        public String Endtime;
        /// <summary>
        /// 计费时长 
        /// </summary>
        public int Costtime;
        /// <summary>
        /// 消费费用 
        /// </summary>
        public decimal Costfee;
        /// <summary>
        /// 状态  
        /// </summary>
        public int Status;
        /// <summary>
        /// 备注 
        /// </summary>
        public String Demo;
        /// <summary>
        /// 呼叫方式   1代表拨号电话
        /// </summary>
        public int Sendmethod;
    }
}
