using System;
using System.Linq;
using System.Text;
using System.Reflection;
using BaseDll.Mode.DC.Filter;

namespace BaseDll.Mode.DC
{
    /// <summary>
    /// Every amount is an int in thousandths of a unit; AccountFeeBean1 and GetBodyString1 divide
    /// by 1000 to show them.
    /// </summary>
    public class AccountFeeBean:BaseService
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 账户
        /// </summary>
        public int Money;
        /// <summary>
        /// 普通短信费用前缀
        /// </summary>
        public int Feesms;
        /// <summary>
        /// 普通短信免费条数
        /// </summary>
        public int Feesmsfree;
        /// <summary>
        /// 传真费用前缀
        /// </summary>
        public int Feefax;
        /// <summary>
        /// 接收
        /// </summary>
        public int Feefaxrec;
        /// <summary>
        /// 发送
        /// </summary>
        public int Feefaxsend;
        /// <summary>
        /// 免费传真张数
        /// </summary>
        public int Feefaxfree;
        /// <summary>
        /// 400分机
        /// </summary>
        public int Fee400sub;
        /// <summary>
        /// 400直拨
        /// </summary>
        public int Fee400dir;
        /// <summary>
        /// 400WEB-800
        /// </summary>
        public int Fee400web800;
        /// <summary>
        /// 400免费时长
        /// </summary>
        public int Fee400free;
        /// <summary>
        /// 网络电话800国际长途(部分价格均在0.1-1分钟)（注册ＶＩＰ现在暂停服务ＶＩＰ费用提示）
        /// </summary>
        public int Feeweb800;
        /// <summary>
        /// 消费-电话会议费用前缀
        /// </summary>
        public int Feemeeting;
        /// <summary>
        /// 消费-电话会议费用免费时长
        /// </summary>
        public int Feemeetingfree;
        /// <summary>
        /// 消费-彩信
        /// </summary>
        public int Feemms;
        /// <summary>
        /// 消费-彩信免费条数
        /// </summary>
        public int Feemmsfree;
        /// <summary>
        /// 消费-语音信箱
        /// </summary>
        public int Feevoicebox;
        /// <summary>
        /// 消费-语音信箱免费
        /// </summary>
        public int Feevoiceboxfree;
        /// <summary>
        /// 消费-语音短信
        /// </summary>
        public int Feevoicesms;
        /// <summary>
        /// 消费-语音短信免费
        /// </summary>
        public int Feevoicesmsfree;
        /// <summary>
        /// 消费-拨号电话
        /// </summary>
        public int Feedialphone;
        /// <summary>
        /// 消费-拨号电话免费
        /// </summary>
        public int Feedialphonefree;
        /// <summary>
        /// 消费-来电响应
        /// </summary>
        public int Feering;
        /// <summary>
        /// 消费-来电响应免费
        /// </summary>

        public int Feeringfree;
        /// <summary>
        /// 消费-弹屏
        /// </summary>
        public int Feejumpwindow;
        /// <summary>
        /// 消费-弹屏免费
        /// </summary>
        public int Feejumpwindowfree;
        /// <summary>
        /// 消费-归属地
        /// </summary>
        public int Feezone;
        /// <summary>
        /// 消费-归属地
        /// </summary>
        public int Feezonefree;
        /// <summary>
        /// 保证金
        /// </summary>
        public int Margin;
        /// <summary>
        /// 消费-email邮件
        /// </summary>
        public int Feeemail;
        /// <summary>
        /// email邮件免费
        /// </summary>
        public int Feeemailfree;
        /// <summary>
        /// 消费-视频会议
        /// </summary>
        public int Feevideomeet;
        /// <summary>
        /// 消费-视频会议
        /// </summary>
        public int Feevideomeetfree;
        /// <summary>
        /// VIP会员费
        /// </summary>
        public int FeeVip;
        /// <summary>
        /// 扫描取号业务
        /// </summary>
        public int Feecode;
        /// <summary>
        /// 扫描取号业务
        /// </summary>
        public int Feecodefree;
        /// <summary>
        /// 集群外呼
        /// </summary>
        public int Feemarketvoice;
        /// <summary>
        /// 集群外呼
        /// </summary>
        public int Feemarketvoicefree;
        /// <summary>
        /// 流量类业务
        /// </summary>
        public int Feeliuliang;
        /// <summary>
        /// 流量类业务
        /// </summary>
        public int Feeliuliangfree;

        /// <summary>
        /// Writes the public fields as "Name:value" pairs joined by "$", each amount divided by 1000,
        /// e.g. Money 2500 gives "Money:2.5", and Account as it is. The order of GetFields is not
        /// guaranteed.
        /// </summary>
        public string GetBodyString1()
        {
            if (this == null)
            {
                return string.Empty;
            }
            StringBuilder body = new StringBuilder(300);
            Type objType = this.GetType();
            // Only fields are read. Idx, Sid and Optype are properties, so the name checks below
            // never match any of them.
            foreach (FieldInfo f in objType.GetFields())
            {
                if (f.Name.Equals("Idx") || f.Name.Equals("Optype"))
                {
                    continue;
                }
              
                if (body.Length == 0)
                {
                    body.Append(f.Name).Append(":").Append(f.FieldType == typeof(string) ? f.GetValue(this) : Convert.ToDouble(f.GetValue(this)) / 1000.0);
                }
                else
                {
                    body.Append("$");
                    body.Append(f.Name).Append(":").Append(f.FieldType == typeof(string) ? f.GetValue(this) : Convert.ToDouble(f.GetValue(this)) / 1000.0);
                }
            }
            return body.ToString();
        }
    }
}
