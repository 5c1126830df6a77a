/*
 * Plain data record for one voice mission, holding the account, numbers, content, file path and
 * session fields, with no behavior.
 */
namespace BaseDll.Mode.Route
{
    public class CVoiceMtMissionBean
    {
        public int Id;
        public string Account;
        public string Voicetype;
        public string Voiceid;
        public string Voicecontent;
        public string Srccallnum;
        public string Destcallnum;
        public string Createtime;
        public string Voicepath;
        /// <summary>
        /// Stored as an int, not a bool, so any value passes through unchanged.
        /// </summary>
        public int Iscreatevoicepath;

        public string Confirmkey;
        /// <summary>
        /// 套餐id
        /// </summary>
        public string Pid;
        public string Sessionid;
        public string Userip;

        /// <summary>
        /// 自定义透传号
        /// </summary>
        public string Shownum;
    }
}
