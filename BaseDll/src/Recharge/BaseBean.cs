/*
 * Base request fields for recharge messages: account, signature, product type, last status and a
 * seconds timestamp. TimeTicks fills itself from CurrentTimeTicks the first time it is read while
 * still 0, and then keeps that value.
 */
using System;

namespace BaseDll.Mode.Recharge
{
    public class BaseBean
    {
        /// <summary>
        /// 客户账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 密文
        /// </summary>
        public string Sign;
        /// <summary>
        /// 产品类型
        /// </summary>
        public int ProductType;

        /// <summary>
        /// 当前时间戳
        /// <returns></returns>
        public static long CurrentTimeTicks
        {
            get
            {
                // Seconds between local now plus 8 hours and the local-time epoch, so the result
                // runs 28800 ahead of Unix time when the zone offset is unchanged.
                return (long)(DateTime.Now.AddHours(8) - TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).TotalSeconds;
            }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        private long timeticks;
        public long TimeTicks
        {
            get
            {
                if (0L == timeticks)
                {
                    timeticks = CurrentTimeTicks;
                }
                return timeticks;
            }
            set
            {
                timeticks = value;
            }
        }
        /// <summary>
        /// 最近一次执行状态
        /// </summary>
        public string LastStat;
    }
}
