/*
 * Wraps Newtonsoft.Json and returns results through ref parameters: serializing lets any exception
 * through, while a failed parse is logged as a warning and sets the target to default(T), which is
 * null for classes; a null input string fails the same way.
 */
using System;
using Newtonsoft.Json;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper
{
    /// <summary>
    /// 字符串辅助类：对象与JSON互转
    /// </summary>
    public static class StringHelper
    {
        private static LogService logger = new LogService("StringHelper");

        public static void ObjToJson<T>(T obj, ref string json)
        {
            json = JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 不能解析的文本使对象为null
        /// </summary>
        public static void JsonToObj<T>(string json, ref T obj)
        {
            try
            {
                obj = JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception ex)
            {
                logger.Warn("JsonToObj Exception:" + ex.Message);
                obj = default(T);
            }
        }
    }
}
