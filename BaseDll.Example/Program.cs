/*
 * Runs four demonstrations in order and prints each result: a TLV message with one Client_IP field
 * packed and parsed into a second BaseMotBean, an AccountFeeBean passed through
 * AccountFeeBean1.GetObj, a RechargeReqBean checked before and after PackageSize changes, and
 * SqlHelper calls against the server named by the first argument or a local default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.DC;
using BaseDll.Mode.Recharge;

namespace BaseDll.Example
{
    /// <summary>
    /// BaseDll 示例：TLV报文、账户费用、充值订单检查、SqlHelper
    /// 用法: Example.exe [SQL Server 连接串]
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            //TLV报文：序列化后再解析
            BaseMotBean mot = new BaseMotBean();
            mot.Head.IsRequest = true;
            byte[] ip = Encoding.ASCII.GetBytes("127.0.0.1");
            mot.Body.Add(new TlvBean { Type = TlvType.Client_IP, Len = ip.Length, Value = ip });
            byte[] data = null;
            // data starts null and is passed by ref for Pack to fill; BitConverter.ToString on the
            // next line throws if it is still null.
            mot.Pack(ref data);
            Console.WriteLine("TLV packed: " + BitConverter.ToString(data));
            BaseMotBean back = new BaseMotBean();
            // C# evaluates the concatenation left to right, so UnPack runs before Head.SequnceId
            // and Body[0] are read, and they show the parsed values.
            Console.WriteLine("TLV unpacked: ret=" + back.UnPack(data) + " seq=" + back.Head.SequnceId + " ip=" + Encoding.ASCII.GetString(back.Body[0].Value));

            //账户费用：千分之一单位换算为元
            AccountFeeBean fee = new AccountFeeBean { Account = "1001", Money = 12345, Feesms = 50 };
            AccountFeeBean1 whole = AccountFeeBean1.GetObj(fee);
            Console.WriteLine("Account fee: Money=" + whole.Money + " Feesms=" + whole.Feesms);

            //充值订单检查
            RechargeReqBean req = new RechargeReqBean { Account = "1001", Sign = "sign", ProductType = 1, DestPhone = "13800000000", DestType = 0, PackageSize = "0" };
            // Check runs before LastStat is read, for the same left-to-right reason.
            Console.WriteLine("Recharge check: " + req.Check() + " " + req.LastStat);
            req.PackageSize = "100";
            Console.WriteLine("Recharge check: " + req.Check());

            //SqlHelper
            string conn = args.Length > 0 ? args[0] : "Server=127.0.0.1,1433;User Id=sa;Password=x;Encrypt=false";
            Console.WriteLine("SQL connect: " + SqlHelper.IsConnect(conn));
            SqlHelper.Submit(conn, "insert into FeeRateBean (Account, Channel, FeeRate, CommonSmsFeeLen, LongSmsFeeLen, FeeMaxLen) values ('1001', '1', 0.05, 70, 67, 300)");
            DataTable dt = SqlHelper.GetTable(conn, "GetFeeRate", new SqlParameter[] { new SqlParameter("@Channel", "1"), new SqlParameter("@MinLen", 100) });
            foreach (DataRow row in dt.Rows)
            {
                Console.WriteLine("Fee rate: " + row["Account"] + " " + row["Channel"] + " " + row["FeeRate"]);
            }
        }
    }
}
