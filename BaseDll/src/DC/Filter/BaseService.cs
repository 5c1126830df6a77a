/*
 * Base for service beans that carry an index, a service id and an op type, with two ways to turn
 * an object into text. GetBodyString walks the runtime type's public properties, derived ones
 * included, and joins them as Name:value pairs with $. GetJson writes any object through
 * DataContractJsonSerializer and returns UTF-8 text.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO;

namespace BaseDll.Mode.DC.Filter
{
    public class BaseService
    {
        /// <summary>
        /// 索引ID
        /// </summary>
        public int Idx { get; set; }
        /// <summary>
        /// 服务ID
        /// </summary>
        public int Sid { get; set; }
        /// <summary>
        /// 服务op类型A
        /// </summary>
        public string Optype { get; set; }
        /// <summary>
        /// 获取对象字符推
        /// </summary>
        public string GetBodyString()
        {
            if (this == null)
            {
                return string.Empty;
            }
            StringBuilder body = new StringBuilder(300);
            Type objType = this.GetType();
            // Idx is written first, so the length test below is never zero and every other property
            // gets a "$" in front, e.g. "Idx:5$Sid:2$Optype:A".
            body.Append("Idx").Append(":").Append(Idx);
            // Only properties are read, not fields, so for a derived class that keeps its data in
            // public fields the output holds just Idx, Sid and Optype.
            foreach (System.Reflection.PropertyInfo p in objType.GetProperties())
            {
                if (p.Name.Equals("Idx"))
                {
                    continue;
                }
                if (body.Length == 0)
                {
                    body.Append(p.Name).Append(":").Append(p.GetValue(this, null));
                }
                else
                {
                    body.Append("$");
                    // A null value appends nothing, e.g. an unset Optype ends the text with
                    // "Optype:".
                    body.Append(p.Name).Append(":").Append(p.GetValue(this, null));
                }
            }
            return body.ToString();
        }

        /// <summary>
        /// 获取对象的json数据
        /// </summary>
        /// <returns></returns>
        public static string GetJson<T>(T obj)
        {
            // The serializer is built for T, the compile-time type argument, not for obj's runtime
            // type.
            DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                json.WriteObject(stream, obj);
                string jsonString = Encoding.UTF8.GetString(stream.ToArray());
                return jsonString;
            }
        }
    }
}
