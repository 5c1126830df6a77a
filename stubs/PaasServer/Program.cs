// Stand-in for the back end's PaaS service, which is not in this code: own code written from the
// client's calls (/api/Paas/GetRsp and /api/FileUpload/PostStream). It keeps its data in memory,
// seeded from data.json beside it, and does the work of each action the client sends. It places
// no calls: a meeting it starts is only recorded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.Meeting;
using BaseDll.Mode.TXL;
using BaseDll.Mode.User;
using BaseDll.Mode.WebApi;

namespace PaasServer
{
    /// <summary>
    /// The seed and the in-memory data of the one account.
    /// </summary>
    public class Store
    {
        public string Account;
        public string Token;
        /// <summary>
        /// Balance in thousandths of a unit, as AccountFeeBean keeps it.
        /// </summary>
        public int Money;
        public MOHNumBean MOHNum;
        public List<TxlGroupBean> Groups = new List<TxlGroupBean>();
        public List<TxlContBean> Conts = new List<TxlContBean>();
        public User106Bean User106;
        public List<OnlineMeetingBean> Meetings = new List<OnlineMeetingBean>();
        public List<OnlineMeetingInfoBean> MeetingInfos = new List<OnlineMeetingInfoBean>();
    }

    class Program
    {
        /// <summary>
        /// Price of one party for one minute on each meeting channel, in thousandths.
        /// </summary>
        static readonly Dictionary<string, int> MeetingPrice = new Dictionary<string, int> { { "1", 300 } };

        static Store store;
        static int nextGroupId;
        static int nextContId = 1;

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18001/";
            StringHelper.JsonToObj(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")), ref store);
            nextGroupId = store.Groups.Count == 0 ? 1 : store.Groups.Max(g => g.GroupId) + 1;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("PaasServer listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                BaseMTBean mt;
                try
                {
                    mt = context.Request.Url.AbsolutePath.EndsWith("/api/FileUpload/PostStream") ? Upload(body) : Handle(body);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    mt = Reply(ConstStatus.Func_Exception);
                }
                byte[] reply = Encoding.UTF8.GetBytes(Json(mt));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        static BaseMTBean Reply(string status, params string[] jasonArr)
        {
            return new BaseMTBean { status = status, jasonArr = jasonArr };
        }

        static string Json<T>(T obj)
        {
            string json = null;
            StringHelper.ObjToJson(obj, ref json);
            return json;
        }

        static BaseMTBean Upload(string body)
        {
            UploadFileBean file = null;
            StringHelper.JsonToObj(body, ref file);
            if (file == null) return Reply(ConstStatus.Jason_ConvertErr);
            if (file.Token != store.Token) return Reply(ConstStatus.Param_Error);
            if (file.FileData == null) return Reply(ConstStatus.Param_Null);
            string dir = Path.Combine(Path.GetTempPath(), "paas-upload");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, file.ServiceType + "-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllBytes(path, file.FileData);
            return Reply(ConstStatus.Success, path);
        }

        static BaseMTBean Handle(string body)
        {
            BaseMOBean mo = null;
            StringHelper.JsonToObj(body, ref mo);
            if (mo == null || mo.jasonArr == null || mo.jasonArr.Length < 1) return Reply(ConstStatus.Jason_ConvertErr);
            if (mo.jasonUser != store.Token) return Reply(ConstStatus.Param_Error);
            string arg = Encoding.UTF8.GetString(Convert.FromBase64String(mo.jasonArr[0]));
            switch (mo.serviceName)
            {
                case ConstServiceType.USER_SERVICE: return User(mo.actionName, arg);
                case ConstServiceType.TXL_SERVICE: return Txl(mo.actionName, arg);
                case ConstServiceType.DIAL_SERVICE: return Dial(mo.actionName, arg);
                case ConstServiceType.MEETING_SERVICE: return Meeting(mo.actionName, arg);
                default: return Reply(ConstStatus.Param_ServiceNotExist);
            }
        }

        static T Arg<T>(string arg)
        {
            T bean = default(T);
            StringHelper.JsonToObj(arg, ref bean);
            return bean;
        }

        static BaseMTBean User(string action, string arg)
        {
            User106Bean bean = Arg<User106Bean>(arg);
            switch (action)
            {
                case ConstActionType.USERSINGLE106:
                    return store.User106 == null ? Reply(ConstStatus.Param_Error) : Reply(ConstStatus.Success, Json(store.User106));
                case ConstActionType.USERADD106:
                    if (store.User106 != null) return Reply(ConstStatus.Param_Error);
                    store.User106 = bean;
                    return Reply(ConstStatus.Success);
                case ConstActionType.USERUPDATE106:
                    if (store.User106 == null) return Reply(ConstStatus.Param_Error);
                    store.User106 = bean;
                    return Reply(ConstStatus.Success);
                default: return Reply(ConstStatus.Param_ActionNotExit);
            }
        }

        static BaseMTBean Txl(string action, string arg)
        {
            switch (action)
            {
                case ConstActionType.TXLGROUPLIST:
                    return Reply(ConstStatus.Success, Json(store.Groups));
                case ConstActionType.TXLADDGROUP:
                    {
                        TxlGroupBean bean = Arg<TxlGroupBean>(arg);
                        if (string.IsNullOrWhiteSpace(bean.GroupName)) return Reply(ConstStatus.Param_Empty);
                        store.Groups.Add(new TxlGroupBean { GroupId = nextGroupId++, Account = store.Account, GroupName = bean.GroupName });
                        return Reply(ConstStatus.Success);
                    }
                case ConstActionType.TXLUPDATEGROUP:
                    {
                        TxlGroupBean bean = Arg<TxlGroupBean>(arg);
                        TxlGroupBean group = store.Groups.FirstOrDefault(g => g.GroupId == bean.GroupId);
                        if (group == null) return Reply(ConstStatus.Param_Error);
                        group.GroupName = bean.GroupName;
                        return Reply(ConstStatus.Success);
                    }
                case ConstActionType.TXLDELETEGROUP:
                    {
                        TxlGroupBean bean = Arg<TxlGroupBean>(arg);
                        if (store.Groups.RemoveAll(g => g.GroupId == bean.GroupId) == 0) return Reply(ConstStatus.Param_Error);
                        store.Conts.RemoveAll(c => c.GroupId == bean.GroupId.ToString());
                        return Reply(ConstStatus.Success);
                    }
                case ConstActionType.TXLSINGLECONT:
                    {
                        TxlContBean bean = Arg<TxlContBean>(arg);
                        TxlContBean cont = store.Conts.FirstOrDefault(c => c.Contid == bean.Contid);
                        return cont == null ? Reply(ConstStatus.Param_Error) : Reply(ConstStatus.Success, Json(cont));
                    }
                case ConstActionType.TXLCONTPAGE:
                    {
                        TxlContBean bean = Arg<TxlContBean>(arg);
                        IEnumerable<TxlContBean> conts = store.Conts.Where(c => bean.GroupId == null || bean.GroupId == "0" || c.GroupId == bean.GroupId);
                        if (bean.PageSize > 0) conts = conts.Skip((Math.Max(bean.CurrentPage, 1) - 1) * bean.PageSize).Take(bean.PageSize);
                        return Reply(ConstStatus.Success, Json(conts.ToList()));
                    }
                case ConstActionType.TXLADDCSVFILE:
                    {
                        TxlCSVFileBean bean = Arg<TxlCSVFileBean>(arg);
                        if (!store.Groups.Any(g => g.GroupId.ToString() == bean.GroupId) || !File.Exists(bean.FilePath)) return Reply(ConstStatus.Param_Error);
                        int count = 0;
                        foreach (string line in File.ReadAllLines(bean.FilePath, Encoding.UTF8))
                        {
                            string[] parts = line.Split(',');
                            if (parts.Length < 2 || parts[1].Trim().Length == 0) continue;
                            store.Conts.Add(new TxlContBean { Contid = (nextContId++).ToString(), Account = store.Account, GroupId = bean.GroupId, Name = parts[0].Trim(), Mobile = parts[1].Trim() });
                            count++;
                        }
                        return Reply(ConstStatus.Success, count.ToString());
                    }
                default: return Reply(ConstStatus.Param_ActionNotExit);
            }
        }

        static BaseMTBean Dial(string action, string arg)
        {
            switch (action)
            {
                case ConstActionType.DIALMOHNUM:
                    return Reply(ConstStatus.Success, Json(store.MOHNum));
                case ConstActionType.DIALUPDATEMOHNUM:
                    MOHNumBean bean = Arg<MOHNumBean>(arg);
                    store.MOHNum.Mobilenum = bean.Mobilenum;
                    store.MOHNum.Officenum = bean.Officenum;
                    store.MOHNum.Homenum = bean.Homenum;
                    return Reply(ConstStatus.Success);
                default: return Reply(ConstStatus.Param_ActionNotExit);
            }
        }

        static BaseMTBean Meeting(string action, string arg)
        {
            switch (action)
            {
                case ConstActionType.MEETINGINITPAGE:
                    return Reply(ConstStatus.Success, Json(new UserBean { Account = store.Account }), Json(store.MOHNum));
                case ConstActionType.MEETINGSEND:
                    {
                        MeetingMTBean bean = Arg<MeetingMTBean>(arg);
                        int price;
                        if (bean.Sendmethod == null || !MeetingPrice.TryGetValue(bean.Sendmethod, out price)) return Reply(ConstStatus.Param_Error);
                        string[] parties = bean.Cyrnum.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // One minute for the host and every participant must be paid for.
                        if (store.Money < (parties.Length + 1) * price) return Reply(ConstStatus.Success, "1");
                        string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        store.Meetings.Add(new OnlineMeetingBean { Meetingid = bean.Meetingid, Ttscontent = bean.Ttscontent });
                        store.MeetingInfos.Add(new OnlineMeetingInfoBean { Meetingid = bean.Meetingid, Phonenum = bean.Zcrnum, Accountrole = 1, Status = 0, Starttime = now });
                        foreach (string phone in parties)
                        {
                            store.MeetingInfos.Add(new OnlineMeetingInfoBean { Meetingid = bean.Meetingid, Phonenum = phone, Accountrole = 0, Status = 0, Starttime = now });
                        }
                        return Reply(ConstStatus.Success, "0");
                    }
                case ConstActionType.MEETINGGETONLINE:
                    return Reply(ConstStatus.Success, Json(store.Meetings), Json(store.MeetingInfos));
                default: return Reply(ConstStatus.Param_ActionNotExit);
            }
        }
    }
}
