/*
 * Serializable holder pairing a status string with a string array.
 */
using System;

namespace BaseDll.Mode.Base
{
    [Serializable]
    public class BaseMTBean
    {
        //发送状态
        public string status;

        //序列化的字符串数组
        public string[] jasonArr;

        
    }
}
