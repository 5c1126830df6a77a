/*
 * Serializable holder for a user string, a service name, an action name and a string array.
 */
using BaseDll.Mode;
using System;

namespace BaseDll.Mode.Base
{
    [Serializable]
    public class BaseMOBean
    {

        //反序列化的用户
        public string jasonUser;

        //反序列化的服务名
        public string serviceName;

        //反序列化的Action名称
        public string actionName;

        //反序列化的字符串数组
        public string[] jasonArr;

    }
}
