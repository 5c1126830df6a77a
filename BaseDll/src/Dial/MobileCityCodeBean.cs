namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Number area row. The short field names stand as stored; mobileType holds the texts mobile,
    /// unicom or telecom.
    /// </summary>
    public class MobileCityCodeBean
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 业务类型
        /// </summary>
        public string Mc;
        /// <summary>
        /// 省份
        /// </summary>
        public string Sf;
        /// <summary>
        /// 市县 
        /// </summary>
        public string Cs;
        /// <summary>
        /// 地区号 
        /// </summary>
        public string Qh;
        /// <summary>
        /// 区号 
        /// </summary>
        public string Ac;
        /// <summary>
        /// 类型 
        /// </summary>
        public string Lx;
        /// <summary>
        /// 移动mobile 联通unicom 电信telecom
        /// </summary>
        public string mobileType;
        /// <summary>
        /// 呼叫线路
        /// </summary>
        public string HdName;
    }
}
