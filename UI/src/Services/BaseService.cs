/*
 * Normalizes 11-digit numbers from a comma list and counts SMS billing parts. GetRightMobile takes
 * each entry either as a bare 11-character item or from its first {...} group, runs it through
 * TestMobile, keeps distinct results as dictionary keys and joins them with commas. CountSmsFee
 * reads rate lengths from GetChannelInfo, derives the billed part count from the content length,
 * writes it back to the SmsInfo and returns the fee.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Common;

namespace UI.Services
{
    class BaseService
    {
        /// <summary>
        /// mobile must be non-null; empty entries match neither path and are dropped, so an empty
        /// input returns an empty string. Example: "13800138000, {+86 139 0013 9000},13800138000"
        /// yields the two distinct numbers 13800138000 and 13900139000.
        /// </summary>
        public static string GetRightMobile(string mobile)
        {
            StringBuilder DestMobile = new StringBuilder(8000);
            Dictionary<string, int> dict_phone = new Dictionary<string, int>();

            string sourceMobile = mobile;

            foreach (string item in sourceMobile.Split(','))
            {
                // Only a trimmed length of exactly 11 takes this path; "+8613800138000" without
                // braces falls to the regex, finds no braces and is dropped.
                if (!item.Contains("{") && !item.Contains("}") && item.Trim().Length == 11)
                {
                    if (DestMobile.Length > 0)
                    {
                        DestMobile.Append(",");
                    }
                    string mobilestring = TestMobile(item.Trim()); 
                    if (!string.IsNullOrEmpty(mobilestring) && !dict_phone.ContainsKey(mobilestring))
                    {
                        dict_phone.Add(mobilestring, 0);
                    }
                }
                else
                {
                    // Captures the text between the first '{' and the next '}'; any later braced
                    // group in the item is ignored.
                    Regex re = new Regex(@"(?is)(?<=\{)[^\}]+(?=\})");
                    Match ma = re.Match(item);
                    if (ma.Success)
                    {
                        string mobilestring = TestMobile(ma.Value.Trim());
                        if (!string.IsNullOrEmpty(mobilestring) && !dict_phone.ContainsKey(mobilestring))
                        {
                            dict_phone.Add(mobilestring, 0);
                        }
                    }
                }
            }

            foreach (string key in dict_phone.Keys)
            {
                if (DestMobile.Length > 0)
                {
                    DestMobile.Append(",");
                }
                DestMobile.Append(key);
            }
            return DestMobile.ToString();
        }
        public static string TestMobile(string onemobile)
        { 
            if (string.IsNullOrEmpty(onemobile))
            {
                return string.Empty;
            } 
            // Only '+' and spaces are removed, so "+86 138 0013 8000" becomes "8613800138000" and
            // then "13800138000"; a dash fails the digit check.
            string tempMobile = onemobile.Replace("+", string.Empty).Replace(" ", string.Empty);
            if (tempMobile.StartsWith("86"))
            {
                tempMobile = tempMobile.Substring(2);
            }
            // Drops one leading 0 only when a 1 follows: "013800138000" becomes "13800138000".
            if (tempMobile.StartsWith("01"))
            {
                tempMobile = tempMobile.Substring(1);
            }
            if (tempMobile.Length!=11)
            {
                return string.Empty;
            }
            foreach (char item in tempMobile)
            {
                // char.IsNumber accepts any Unicode numeric character, not only 0-9.
                if (!char.IsNumber(item))
                {
                    return string.Empty;
                }
            }
            return tempMobile;
        }

        public static Models.FeeRateInfo GetChannelInfo(string channel)
        {
            Models.FeeRateInfo FeeRateInfo = new Models.FeeRateInfo();
            return FeeRateInfo;
        }

        public static Models.UserFeeInfo GetUserFee(string account)
        {
            Models.UserFeeInfo userFeeInfo = new Models.UserFeeInfo();
            return userFeeInfo;
        }

        /// <summary>
        /// 计算短信费，并给SmsInfo赋值短信条数
        /// </summary>
        /// <param name="mtreq"></param>
        /// <returns></returns>
        public static float CountSmsFee(Models.SmsInfo mtreq)
        {
            Models.FeeRateInfo ChannelInfo = GetChannelInfo(mtreq.Channel);

            int p = 0;//对应通道的百分率费率
            float FeeRate = 0.1f;
            int MobileNum = 1;

            float SmsFee = 0;

            // Content must be non-null. A positive LongSmsFeeLen selects block-based counting;
            // otherwise the length is divided by CommonSmsFeeLen, rounding up.
            if (0 < ChannelInfo.LongSmsFeeLen)
            {
                if (ChannelInfo.CommonSmsFeeLen >= mtreq.Content.Length)
                {
                    MobileNum = 1;
                }
                else
                {
                    // Each full FeeMaxLen block costs ceil(FeeMaxLen / LongSmsFeeLen) parts. With
                    // CommonSmsFeeLen 70, LongSmsFeeLen 67, FeeMaxLen 201 and 250 characters: 3 ×
                    // 1 = 3, the 49-character remainder fits 70 and adds 1, giving 4.
                    MobileNum = (int)System.Math.Ceiling((double)ChannelInfo.FeeMaxLen / ChannelInfo.LongSmsFeeLen) * (int)System.Math.Floor((double)mtreq.Content.Length / ChannelInfo.FeeMaxLen);
                    // A FeeMaxLen of zero makes the % below throw DivideByZeroException.
                    int n1 = 0;
                    // The remainder after the full blocks costs nothing when it is empty, one part
                    // if it fits CommonSmsFeeLen; the int division inside Floor already truncates.
                    if (0 == mtreq.Content.Length % ChannelInfo.FeeMaxLen)
                    {
                        n1 = 0;
                    }
                    else if (((mtreq.Content.Length - (System.Math.Floor((double)(mtreq.Content.Length / ChannelInfo.FeeMaxLen)) * ChannelInfo.FeeMaxLen)) <= ChannelInfo.CommonSmsFeeLen))
                    {
                        n1 = 1;
                    }
                    else
                    {
                        // Floor yields a double, so the remainder divides as double and Ceiling
                        // rounds up: a 140-character remainder with LongSmsFeeLen 67 adds 3.
                        n1 = (int)System.Math.Ceiling(((mtreq.Content.Length - (System.Math.Floor((double)(mtreq.Content.Length / ChannelInfo.FeeMaxLen)) * ChannelInfo.FeeMaxLen))) / ChannelInfo.LongSmsFeeLen);
                    }
                    MobileNum += n1;
                }
            }

            else
            {
                // 150 characters with CommonSmsFeeLen 70 give 2 plus 1 for the remainder, so 3; a
                // CommonSmsFeeLen of zero throws DivideByZeroException.
                MobileNum = mtreq.Content.Length / ChannelInfo.CommonSmsFeeLen;
                if (0 < mtreq.Content.Length % ChannelInfo.CommonSmsFeeLen)
                {
                    MobileNum += 1;
                }
            }

            SmsFee = p * MobileNum * FeeRate;

            // Written back so the caller gets the part count alongside the returned fee.
            mtreq.MobileNum = MobileNum;
            return SmsFee;
        }
    }
}
