/*
 * Describes content templates that tie an account, a source channel and content to a destination
 * channel for each mobile type. ContentTempletExtBean gathers up to three such templates into one
 * object, one slot each for mobile types 1, 2 and 3. Each Prase call copies the shared fields and
 * fills the slot chosen by the template's MobileType. ContentTempletRegBean adds a Regex, which
 * stays null until assigned.
 */
using System;
using System.Text.RegularExpressions;

namespace BaseDll.Mode.SC.Sms
{
    public class ContentTempletBean
    {
        /// <summary>
        /// 索引ID
        /// </summary>
        public int Idx;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 源到服务器
        /// </summary>
        public string SrcChannel;
        /// <summary>
        /// 匹配内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 目的通道
        /// </summary>
        public string DestChannel;
        ///<summary>
        ///手机类型  -1:全网   0:未知   1:移动   2:联通   3:电信
        /// </summary>
        public int MobileType;
        /// <summary>
        /// 匹配字符串长度，非关键字时
        /// </summary>
        public int ContentLen;

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority=int.MaxValue;
    }

    /// <summary>
    /// An unfilled slot keeps its MType, UType or TType at int.MinValue and its Idx at 0.
    /// </summary>
    public class ContentTempletExtBean : ContentTempletBean
    {
        /// <summary>
        /// 移动猜唯一ID
        /// </summary>
        public int MIdx;
        /// <summary>
        /// 联通猜唯一ID
        /// </summary>
        public int UIdx;
        /// <summary>
        /// 电信猜唯一ID
        /// </summary>
        public int TIdx;

        /// <summary>
        /// 移动猜匹配通道
        /// </summary>
        public string MDestCh;
        /// <summary>
        /// 联通猜匹配通道
        /// </summary>
        public string UDestCh;
        /// <summary>
        /// 电信猜匹配通道
        /// </summary>
        public string TDestCh;

        /// <summary>
        /// 移动模板类型
        /// </summary>
        public int MType = int.MinValue;
        /// <summary>
        /// 联通模板类型
        /// </summary>
        public int UType = int.MinValue;
        /// <summary>
        /// 电信模板类型
        /// </summary>
        public int TType = int.MinValue;

        #region 根据ContentTempletBean初始化XXXType和XXXIdx
        public void Prase(ContentTempletBean c)
        {
            // Each of these four ternaries ends with c's value either way, because the equal
            // branch keeps a value equal to c's; a null c.Account or c.SrcChannel throws
            // NullReferenceException.
            Account = c.Account.Equals(this.Account) ? this.Account : c.Account;
            this.ContentLen = c.ContentLen == this.ContentLen ? this.ContentLen : c.ContentLen;
            this.SrcChannel = c.SrcChannel.Equals(this.SrcChannel) ? this.SrcChannel : c.SrcChannel;
            this.Priority = c.Priority == this.Priority ? Priority : c.Priority;
            // The base Idx, Content, DestChannel and MobileType are not copied; only the slot
            // fields take them. Example: Prase with a MobileType 1 template of Idx 7, then with a
            // MobileType 3 template of Idx 9, gives MIdx 7 and TIdx 9, while UType stays
            // int.MinValue.
            switch (c.MobileType)
            {
                // -1 fills all three slots with the same Idx and DestChannel, overwriting any slot
                // set by an earlier call.
                case -1:
                    this.MIdx = c.Idx;
                    this.UIdx = c.Idx;
                    this.TIdx = c.Idx;
                    this.MType = 1;
                    this.UType = 2;
                    this.TType = 3;
                    MDestCh = c.DestChannel;
                    UDestCh = c.DestChannel;
                    TDestCh = c.DestChannel;
                    break;
                case 1:
                    this.MIdx = c.Idx;
                    this.MDestCh = c.DestChannel;
                    this.MType = 1;
                    break;
                case 2:
                    this.UIdx = c.Idx;
                    this.UDestCh = c.DestChannel;
                    this.UType = 2;
                    break;
                case 3:
                    this.TIdx = c.Idx;
                    this.TDestCh = c.DestChannel;
                    this.TType = 3;
                    break;
                // MobileType 0 and unknown values change no slot, though the shared fields above
                // are still copied.
                case 0:
                default:
                    break;
            }

        }
        #endregion - 根据ContentTempletBean初始化XXXType和XXXIdx
    }

    public class ContentTempletRegBean : ContentTempletBean
    {
        public Regex Reg;
    }
}
