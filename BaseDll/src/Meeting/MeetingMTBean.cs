/*
 * MeetingMTBean asks to start a meeting with a host, participants and its scheduling and text
 * options; OnlineMeetingBean keeps an online meeting's text, and OnlineMeetingInfoBean one phone's
 * role, status and start time in it, matched to the meeting by Meetingid. All fields are public
 * and the classes hold no logic.
 */
namespace BaseDll.Mode.Meeting
{
    /// <summary>
    /// 召开会议请求
    /// </summary>
    public class MeetingMTBean
    {
        public string Account;
        public string Meetingid;
        /// <summary>
        /// 主持人号码
        /// </summary>
        public string Zcrnum;
        /// <summary>
        /// 参与人号码，逗号分隔
        /// </summary>
        public string Cyrnum;
        public int Issendsms;
        public string Ttscontent;
        public string Sendtime;
        public string Outuser;
        public string Delaytime;
        public string Sendmethod;
    }

    /// <summary>
    /// 在线会议
    /// </summary>
    public class OnlineMeetingBean
    {
        public string Meetingid;
        public string Ttscontent;
    }

    /// <summary>
    /// 在线会议的参会人员
    /// </summary>
    public class OnlineMeetingInfoBean
    {
        public string Meetingid;
        public string Phonenum;
        /// <summary>
        /// 1 主持人，其他为参与人员
        /// </summary>
        public int Accountrole;
        public int Status;
        public string Starttime;
    }
}
