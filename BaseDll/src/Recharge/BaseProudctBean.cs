using System;

namespace BaseDll.Mode.Recharge
{
    public class BaseProudctBean
    {
        /// <summary>
        /// 产品类型
        /// 0-流量
        /// 1-话费
        /// </summary>
        public int Type;
        /// <summary>
        /// 产品ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 产品状态
        /// </summary>
        public int Status;
        /// <summary>
        /// MB或者RMB数量
        /// </summary>
        public int PackageSize;
    }
}
