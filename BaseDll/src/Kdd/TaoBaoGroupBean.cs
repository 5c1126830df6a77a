/*
 * Plain data record for a named group owned by an account.
 */
namespace BaseDll.Mode.Kdd
{
    public class TaoBaoGroupBean
    {
        public int Groupid;
        public string Account;
        public string Groupname;
        public string Status;
        public string Createdate;
    }
}
