using System;
using System.Collections.Concurrent;

namespace BaseDll.Mode.Config
{
    /// <summary>
    /// Settings for one named service; only Name, FilePath and Flag go through serialization.
    /// </summary>
    [Serializable]
    public class ConfigServiceBean
    {
        /// <summary>
        /// 配置服务名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 配置服务文件路径
        /// </summary>
        public string FilePath;

        /// <summary>
        /// 服务错误标记位 0表示初始状态(未初始化)，1表示服务正常状态，2表示错误状态
        /// </summary>
        public int Flag;

        /// <summary>
        /// 配置的键值对
        /// </summary>
        [NonSerialized]
        public ConcurrentDictionary<string, string> ValueTable;
    }
}
