/*
 * Three static helpers call the USER service through one PaaS endpoint, each with a User106Bean
 * payload. Each one serializes its bean to JSON and Base64-encodes the UTF-8 bytes into a
 * one-element jasonArr. It then wraps that in a BaseMOBean that carries the action name and the
 * session token from PublicConst, serializes the wrapper and posts it. Only the fetch reads the
 * reply; update and add return nothing to their callers.
 */
using System;
using System.Text;
using BaseDll.Mode.User;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using UI.Base;
using BaseDll.Base.Def;

namespace UI.Views.UserViews
{
    public class UserUtil
    {
        /// <summary>
        /// 获取个人资料
        /// </summary>
        /// <returns></returns>
        public static User106Bean GetSingleUser106()
        {
            User106Bean bean = new User106Bean();
            // The fetch request carries only the current account from PublicConst, and every other
            // field keeps its default.
            bean.Account = PublicConst.Account;

            string jasonArr = string.Empty;
            StringHelper.ObjToJson<User106Bean>(bean, ref jasonArr);

            //定义实体
            BaseMOBean moBean = new BaseMOBean();
            moBean.actionName = "getsingleuser106";
            moBean.serviceName = "USER";
            moBean.jasonUser = PublicConst.Token;
            // ASCIIEncoding.UTF8 is the inherited static Encoding.UTF8, so these are UTF-8 bytes.
            // Base64 lets the inner JSON travel as a plain string inside the outer JSON.
            moBean.jasonArr = new string[] { Convert.ToBase64String(System.Text.ASCIIEncoding.UTF8.GetBytes(jasonArr)) };

            string moJson = string.Empty;
            string mtJson = string.Empty;
            string status = string.Empty;
            StringHelper.ObjToJson<BaseMOBean>(moBean, ref moJson);

            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out status, true);
            BaseMTBean mtBean = null;
            StringHelper.JsonToObj<BaseMTBean>(mtJson, ref mtBean);

            // The method returns null when the reply cannot be deserialized or its status is not
            // success, so callers must check for null.
            if (mtBean != null && ConstStatus.Success.Equals(mtBean.status))
            {
                User106Bean returnBean = null;
                // The reply's first element is parsed directly as JSON, with no Base64 decoding,
                // unlike the request.
                StringHelper.JsonToObj<User106Bean>(mtBean.jasonArr[0], ref returnBean);
                return returnBean;
            }
            return null;
        }

        public static void UpdateUser106(User106Bean bean)
        {
            string jasonArr = string.Empty;
            // The caller supplies the whole bean, including the account.
            StringHelper.ObjToJson<User106Bean>(bean, ref jasonArr);

            //定义实体
            BaseMOBean moBean = new BaseMOBean();
            moBean.actionName = "updateuser106";
            moBean.serviceName = "USER";
            moBean.jasonUser = PublicConst.Token;
            moBean.jasonArr = new string[] { Convert.ToBase64String(System.Text.ASCIIEncoding.UTF8.GetBytes(jasonArr)) };

            string moJson = string.Empty;
            string mtJson = string.Empty;
            string status = string.Empty;
            StringHelper.ObjToJson<BaseMOBean>(moBean, ref moJson);

            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out status, true);
        }

        public static void AddUser106(User106Bean bean)
        {
            string jasonArr = string.Empty;
            StringHelper.ObjToJson<User106Bean>(bean, ref jasonArr);

            //定义实体
            BaseMOBean moBean = new BaseMOBean();
            moBean.actionName = "adduser106";
            moBean.serviceName = "USER";
            moBean.jasonUser = PublicConst.Token;
            moBean.jasonArr = new string[] { Convert.ToBase64String(System.Text.ASCIIEncoding.UTF8.GetBytes(jasonArr)) };

            string moJson = string.Empty;
            string mtJson = string.Empty;
            string status = string.Empty;
            StringHelper.ObjToJson<BaseMOBean>(moBean, ref moJson);

            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out status, true);
        }
    }
}
