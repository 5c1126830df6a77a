/*
 * Calls a remote TXL service to list, read, page, rename, delete and add contact groups and
 * contacts, using one request and response envelope for every call. Each method turns a payload
 * bean into JSON, Base64-encodes its UTF-8 bytes as the single element of a BaseMOBean's jasonArr,
 * tags it with an action name, service "TXL" and PublicConst.Token, and posts the envelope JSON to
 * PublicConst.PaasUrl plus "/api/Paas/GetRsp". The reply is parsed into a BaseMTBean. The query
 * methods turn its first array element into beans or return null, and the change methods return
 * only whether status matched ConstStatus.Success. The methods share no fields; each call reads
 * PublicConst values at call time, so those need values before any call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseDll.Mode.TXL;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using UI.Base;

namespace UI.Views.AddressViews
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, so calls can be made in any
    /// order.
    /// </summary>
    public class AddressUtil
    {
         /// <summary>
        /// 获取短信群组
        /// </summary>
        public static List<TxlGroupBean> GetTxlGroupList()
        {
            // Only Account is set, so the group list is requested for the current
            // PublicConst.Account.
            TxlGroupBean txlbean = new TxlGroupBean();
            txlbean.Account = PublicConst.Account;
            string jason = string.Empty;
            // The JSON text comes back through the ref parameter rather than as a return value.
            StringHelper.ObjToJson<TxlGroupBean>(txlbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "gettxlgrouplist";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            // The inner JSON is encoded as UTF-8 and then Base64, so "{}" becomes "e30=" and
            // travels as plain ASCII inside the outer envelope JSON.
            basebean.jasonArr = new String[]{Convert.ToBase64String(Encoding.UTF8.GetBytes(jason))};

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            // Every method posts to this same path, and only actionName and the payload differ
            // between calls.
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            // If the reply cannot be parsed, mtbean keeps its null start value, and the null check
            // below then handles it.
            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            // The constant is on the left of Equals, so a null status yields false instead of
            // throwing. The call counts as a success only when the reply has exactly one array
            // element, so zero or two elements are treated like a failure.
            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status) && mtbean.jasonArr.Length == 1)
            {
                List<TxlGroupBean> txlgroup = null;
                // Unlike the request, the reply element is parsed as JSON directly, with no Base64
                // decoding.
                StringHelper.JsonToObj<List<TxlGroupBean>>(mtbean.jasonArr[0], ref txlgroup);
                return txlgroup;
            }

            // Null stands for a failed parse, a non-success status and a wrong element count
            // alike, so callers cannot tell these apart.
            return null;
        }

        /// <summary>
        /// 按短信分组内容id查询内容
        /// </summary>
        public static TxlContBean GetSingleTxlCont(string contid)
        {
            // This lookup payload carries only Contid, with no Account.
            TxlContBean txlcontbean = new TxlContBean();
            txlcontbean.Contid = contid;
            string jason = string.Empty;
            StringHelper.ObjToJson<TxlContBean>(txlcontbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "getsingletxlcont";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            basebean.jasonArr = new String[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jason)) };

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            // This uses the same three-part success test as the group list call.
            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status) && mtbean.jasonArr.Length == 1)
            {
                TxlContBean txlcont = null;
                StringHelper.JsonToObj<TxlContBean>(mtbean.jasonArr[0], ref txlcont);
                return txlcont;
            }

            // Null is returned for any failure, as in the other query methods.
            return null;
        }

        /// <summary>
        /// 按分组分页查询联系人，分组"0"为全部分组
        /// </summary>
        public static List<TxlContBean> GetTxlContPage(string groupid, int currentPage, int pageSize)
        {
            // Page and size are passed on unchanged, and zero or negative values are not checked
            // here.
            TxlContBean txlcontbean = new TxlContBean();
            txlcontbean.Account = PublicConst.Account;
            txlcontbean.GroupId = groupid;
            txlcontbean.CurrentPage = currentPage;
            txlcontbean.PageSize = pageSize;
            string jason = string.Empty;
            StringHelper.ObjToJson<TxlContBean>(txlcontbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "gettxlcontpage";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            basebean.jasonArr = new String[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jason)) };

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status) && mtbean.jasonArr.Length == 1)
            {
                List<TxlContBean> txlcont = null;
                // The reply element is read as a whole list of contacts for the requested page.
                StringHelper.JsonToObj<List<TxlContBean>>(mtbean.jasonArr[0], ref txlcont);
                return txlcont;
            }

            return null;
        }

        /// <summary>
        /// 更新群组名称
        /// </summary>
        public static bool UpdateTxlGroupName(string groupid,string groupname)
        {
            TxlGroupBean txlbean = new TxlGroupBean();
            txlbean.Account = PublicConst.Account;
            txlbean.GroupName = groupname;
            // Convert.ToInt32 turns "12" into 12 and null into 0. It throws FormatException for
            // text such as "abc" before any request is sent.
            txlbean.GroupId = Convert.ToInt32(groupid);
            string jason = string.Empty;
            StringHelper.ObjToJson<TxlGroupBean>(txlbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "updatetxlgroup";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            basebean.jasonArr = new String[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jason)) };

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            // Change methods check status only and ignore jasonArr, so any payload in the reply is
            // thrown away.
            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 删除群组名称
        /// </summary>
        public static bool DeleteTxlGroupName(string groupid)
        {
            // Only GroupId is filled in on this payload.
            TxlGroupBean txlbean = new TxlGroupBean();
        
            // The same conversion rules apply here, so a non-numeric id throws before the post.
            txlbean.GroupId = Convert.ToInt32(groupid);
            string jason = string.Empty;
            StringHelper.ObjToJson<TxlGroupBean>(txlbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "deletetxlgroup";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            basebean.jasonArr = new String[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jason)) };

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status))
            {
                return true;
            }

            // False covers both a non-success status and an unparsable reply.
            return false;
        }

        /// <summary>
        /// 添加分组
        /// </summary>
        public static bool AddTxlGroup(String groupname)
        {

            TxlGroupBean txlbean = new TxlGroupBean();
            txlbean.Account = PublicConst.Account;
            // A new group is described by account and name only, and no id is sent.
            txlbean.GroupName = groupname;
            string jason = string.Empty;
            StringHelper.ObjToJson<TxlGroupBean>(txlbean, ref jason);

            BaseMOBean basebean = new BaseMOBean();
            basebean.actionName = "addtxlgroup";
            basebean.serviceName = "TXL";
            basebean.jasonUser = PublicConst.Token;
            basebean.jasonArr = new String[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jason)) };

            string postdata = string.Empty;
            string returndata = string.Empty;
            string contentType = string.Empty;

            StringHelper.ObjToJson<BaseMOBean>(basebean, ref postdata);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", postdata, out returndata, out contentType);

            BaseMTBean mtbean = null;

            StringHelper.JsonToObj<BaseMTBean>(returndata, ref mtbean);

            // Success means only that the status matched, and no new group id is read back from
            // the reply.
            if (mtbean != null && ConstStatus.Success.Equals(mtbean.status))
            {
                return true;
            }

            // False is returned for an unparsable reply or any status other than
            // ConstStatus.Success.
            return false;
        }
    }
}
