using BaseDll.Mode.DC.Filter;

namespace BaseDll.Mode.DC
{
   /// <summary>
   /// Links a login account to the account that is charged.
   /// </summary>
   public class PayAccountBean : BaseService
    {
       /// <summary>
       /// 账号
       /// </summary>
        public string Account { get; set; }
        /// <summary>
        ///计费账号
        /// </summary>
        public string PayAccount { get; set; }
    }
}
