/*
 * Counts requests per mobile number over three windows, a minute, an hour and a day, next to
 * limits in static fields that every instance shares. IncrementNum raises all three counters. Each
 * reset clears its own window and every shorter one, so ResetDayNum clears all three. The counters
 * change only through Interlocked, so concurrent increments are not lost.
 */
using System.Threading;

namespace BaseDll.Mode.SC.Filter
{
    /// <summary>
    /// 急频手机号
    /// </summary>
    public class HurryMobileBean
    {
        /// <summary>
        /// 每分钟最大请求次数
        /// </summary>
        public static int Minute_MaxNum = 3;
        /// <summary>
        /// 每小时最大请求次数
        /// </summary>
        public static int Hour_MaxNum = 5;
        /// <summary>
        /// 每天最大请求次数
        /// </summary>
        public static int Day_MaxNum = 10;

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile;

        /// <summary>
        /// 每分钟请求次数
        /// </summary>
        public int MinuteNum;
        /// <summary>
        /// 每小时请求次数
        /// </summary>
        public int HourNum;
        /// <summary>
        /// 每天请求次数
        /// </summary>
        public int DayNum;

        public HurryMobileBean() 
        {
            MinuteNum = 0;
            HourNum = 0;
            DayNum = 0;
        }

        #region 增加手机号次数
        /// <summary>
        /// Each increment is atomic on its own, but the three are not atomic together, so a reader
        /// can see MinuteNum raised before DayNum.
        /// </summary>
        public void IncrementNum()
        {
            Interlocked.Increment(ref MinuteNum);
            Interlocked.Increment(ref HourNum);
            Interlocked.Increment(ref DayNum);
        }
        #endregion

        #region 重置分钟数
        public void ResetMinuteNum()
        {
            Interlocked.Exchange(ref MinuteNum, 0);
        }
        #endregion - 重置分钟数

        #region 重置小时数
        public void ResetHourNum()
        {
            Interlocked.Exchange(ref HourNum, 0);
            ResetMinuteNum();
        }
        #endregion - 重置小时数

        #region 重置天数
        public void ResetDayNum()
        {
            Interlocked.Exchange(ref DayNum, 0);
            ResetHourNum();
        }
        #endregion - 重置天数
    }
}
