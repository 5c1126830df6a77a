/*
 * Unit checks for the BaseDll message and bean types, with no network involved. They cover the
 * binary TLV message's pack and unpack, including its big-endian layout and its error codes, and
 * the way fee beans scale stored thousandths to whole units. They also cover the validation order
 * of the recharge beans, how content templates merge carrier rules, the counter resets, the dump
 * and JSON output, and the JSON helper's round trip. The only shared fixture is Message(), and
 * each caller gets a fresh instance.
 */
using System;
using System.Linq;
using System.Text;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.DC;
using BaseDll.Mode.DC.Filter;
using BaseDll.Mode.Recharge;
using BaseDll.Mode.SC.Filter;
using BaseDll.Mode.SC.Sms;
using Xunit;

namespace Tests
{
    public class BaseDllTests
    {
        /// <summary>
        /// Builds a two-field message whose packed form is 29 bytes: an 8-byte header, then 4+4+3
        /// bytes for the first field and 4+4+2 for the second.
        /// </summary>
        private static BaseMotBean Message()
        {
            BaseMotBean mot = new BaseMotBean();
            mot.Head.SequnceId = 7;
            mot.Body.Add(new TlvBean { Type = 0x00020001, Len = 3, Value = Encoding.ASCII.GetBytes("abc") });
            mot.Body.Add(new TlvBean { Type = 2, Len = 2, Value = new byte[] { 9, 8 } });
            return mot;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(5)]
        public void TlvMessagePacksAndUnpacksAtStartPos(int startPos)
        {
            // The five bytes are a prefix that packing must keep when startPos is 5; with startPos
            // 0 the array ends up exactly 29 long, so the old bytes are not kept.
            byte[] data = new byte[] { 1, 2, 3, 4, 5 };
            Assert.Equal(0, Message().Pack(ref data, startPos));
            // The stored total is 29 and does not count startPos, so the buffer grows to startPos
            // + 29.
            Assert.Equal(startPos + 8 + 11 + 10, data.Length);
            if (startPos > 0) Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, data.Take(5));
            // Big-endian: total 29, sequence 7, type 0x00020001 as 0,2,0,1, then the first field's
            // length 3.
            Assert.Equal(new byte[] { 0, 0, 0, 29, 0, 0, 0, 7, 0, 2, 0, 1, 0, 0, 0, 3 }, data.Skip(startPos).Take(16));

            BaseMotBean got = new BaseMotBean();
            // Unpacking must begin at the same offset, because the header is read from startPos
            // and not from 0.
            Assert.Equal(0, got.UnPack(data, startPos));
            Assert.Equal(29, got.Head.TotalLength);
            Assert.Equal(7, got.Head.SequnceId);
            Assert.Equal(2, got.Body.Count);
            Assert.Equal(0x00020001u, got.Body[0].Type);
            Assert.Equal("abc", Encoding.ASCII.GetString(got.Body[0].Value));
            Assert.Equal(new byte[] { 9, 8 }, got.Body[1].Value);
        }

        [Fact]
        public void TlvMessageRejectsBadLengths()
        {
            // Pack is given a null array and is expected to allocate one.
            byte[] data = null;
            Message().Pack(ref data);
            // Index 15 is the low byte of the first field's 4-byte length (bytes 12 to 15), so the
            // field now overruns the 29-byte buffer and UnPack is expected to return 1004.
            data[15] = 200; // first field claims 200 bytes
            Assert.Equal(1004, new BaseMotBean().UnPack(data));
            // Five bytes cannot hold the 8-byte header, and the expected code for that is 1002.
            Assert.Equal(1002, new BaseMotBean().UnPack(new byte[5]));
        }

        [Fact]
        public void AccountFeeShownInWholeUnits()
        {
            // Amounts are stored in thousandths: 2500 shows as 2.5 and 50 as 0.05.
            AccountFeeBean fee = new AccountFeeBean { Account = "a1", Money = 2500, Feesms = 50 };
            string body = fee.GetBodyString1();
            Assert.StartsWith("Account:a1$Money:2.5$Feesms:0.05$", body);
            // GetObj applies the same scaling as floats, so 12345 becomes 12.345 and 1000 becomes
            // 1.
            AccountFeeBean1 whole = AccountFeeBean1.GetObj(new AccountFeeBean { Account = "a1", Money = 12345, Feeliuliangfree = 1000 });
            Assert.Equal("a1", whole.Account);
            Assert.Equal(12.345f, whole.Money);
            Assert.Equal(1f, whole.Feeliuliangfree);
        }

        [Fact]
        public void StatusCodesAreDistinct()
        {
            // Every public field of ConstStatus must be a static string, or the cast throws, and
            // no two may share a value.
            var codes = typeof(ConstStatus).GetFields().Select(f => (string)f.GetValue(null)).ToList();
            Assert.Equal(codes.Count, codes.Distinct().Count());
        }

        [Fact]
        public void RechargeOrderChecks()
        {
            RechargeReqBean req = new RechargeReqBean { Account = "a", Sign = "s", ProductType = 1, DestPhone = "13800000000", DestType = 1, PackageSize = "10" };
            Assert.True(req.Check());
            req.PackageSize = "0";
            Assert.False(req.Check());
            Assert.Equal("包大小错误", req.LastStat);
            // The size is restored first, so the only remaining error is ProductType 0.
            req.PackageSize = "10"; req.ProductType = 0;
            Assert.False(req.Check());
            Assert.Equal("流量导入文件选择必须为套餐或者流量包", req.LastStat);
            // ProductType is still 0 here, yet the account message wins: the account is checked
            // first, and whitespace counts as empty.
            req.Account = " ";
            Assert.False(req.Check());
            Assert.Equal("账户为空", req.LastStat);

            RechargeConfirmBean confirm = new RechargeConfirmBean { Account = "a", DestPhone = "138", TimeTicks = 1, MidNO = "m", Sign = "s", RetFee = 1.5 };
            Assert.True(confirm.Check());
            confirm.RetFee = 0;
            Assert.False(confirm.Check());
            Assert.Equal("费用错误", confirm.DstStat);
            // RetFee is still 0, so getting the order-number message shows that MidNO is checked
            // before the fee.
            confirm.MidNO = null;
            Assert.False(confirm.Check());
            Assert.Equal("订单号错误", confirm.DstStat);
        }

        [Fact]
        public void ContentTempletMergesCarrierRules()
        {
            ContentTempletExtBean ext = new ContentTempletExtBean();
            // MobileType -1 fills all three carrier slots, with types 1, 2 and 3, each taking the
            // template's destination channel.
            ext.Prase(new ContentTempletBean { Idx = 4, Account = "a", SrcChannel = "s", DestChannel = "d", MobileType = -1 });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { ext.MType, ext.UType, ext.TType });
            Assert.Equal("d", ext.TDestCh);

            ContentTempletExtBean one = new ContentTempletExtBean();
            // MobileType 2 fills only the U slot, which takes Idx 9 and channel "u"; the M and T
            // slots keep their defaults of int.MinValue and null.
            one.Prase(new ContentTempletBean { Idx = 9, Account = "a", SrcChannel = "s", DestChannel = "u", MobileType = 2 });
            Assert.Equal(9, one.UIdx);
            Assert.Equal("u", one.UDestCh);
            Assert.Equal(int.MinValue, one.MType);
            Assert.Null(one.TDestCh);
        }

        [Fact]
        public void HurryMobileCountsAndResets()
        {
            HurryMobileBean bean = new HurryMobileBean();
            // Each increment raises all three counters, so after two calls they read 2, 2, 2.
            bean.IncrementNum();
            bean.IncrementNum();
            bean.ResetMinuteNum();
            Assert.Equal(new[] { 0, 2, 2 }, new[] { bean.MinuteNum, bean.HourNum, bean.DayNum });
            bean.IncrementNum();
            // Counts are 1, 3, 3 before this call; resetting the hour zeroes the minute count too
            // and leaves the day count at 3.
            bean.ResetHourNum();
            Assert.Equal(new[] { 0, 0, 3 }, new[] { bean.MinuteNum, bean.HourNum, bean.DayNum });
            bean.ResetDayNum();
            Assert.Equal(0, bean.DayNum);
        }

        [Fact]
        public void DcServiceDumpsAndSerializes()
        {
            FeeRateBean rate = new FeeRateBean { Idx = 5, Channel = "c1", FeeMaxLen = 300 };
            // The dump is "Name:value" pairs joined by '$', starting with Idx.
            string body = rate.GetBodyString();
            Assert.StartsWith("Idx:5$", body);
            Assert.Contains("$Channel:c1", body);
            Assert.Contains("$FeeMaxLen:300", body);
            string json = BaseService.GetJson(rate);
            Assert.Contains("\"Channel\":\"c1\"", json);
            Assert.Contains("\"Idx\":5", json);
        }

        [Fact]
        public void StringHelperRoundTripsAndRejectsText()
        {
            BaseMOBean mo = new BaseMOBean { actionName = "gettxlgrouplist", serviceName = "TXL", jasonUser = "t", jasonArr = new[] { "x", "y" } };
            string json = null;
            StringHelper.ObjToJson(mo, ref json);
            BaseMOBean back = null;
            StringHelper.JsonToObj(json, ref back);
            Assert.Equal("gettxlgrouplist", back.actionName);
            Assert.Equal(new[] { "x", "y" }, back.jasonArr);
            BaseMTBean mt = new BaseMTBean();
            // Text that is not JSON sets the ref argument to null, even though it held an object
            // before.
            StringHelper.JsonToObj("<html>not json</html>", ref mt);
            Assert.Null(mt);
        }
    }
}
