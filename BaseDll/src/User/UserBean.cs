/*
 * Account-keyed data classes: a bare user, the user's 106 record, and the account's mobile, office
 * and home caller numbers, all held as strings.
 */
namespace BaseDll.Mode.User
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserBean
    {
        public string Account;
    }

    /// <summary>
    /// 用户106资料
    /// </summary>
    public class User106Bean
    {
        public string Account;
    }

    /// <summary>
    /// 账号的主叫号码：手机、办公、住宅
    /// </summary>
    public class MOHNumBean
    {
        public string Account;
        public string Mobilenum;
        public string Officenum;
        public string Homenum;
    }
}
