/*
 * Builds a read-only view of the current user's online meetings as soon as the control is created.
 * The account is serialized to JSON, Base64-encoded and wrapped in a MEETING/getonlinemeeting
 * request, which is posted with the session token to the PaaS endpoint. A successful reply must
 * carry two JSON arrays, meetings and participant rows, which are joined on Meetingid. Each
 * meeting becomes a GroupBox with a colored header and a participant grid, stacked inside the
 * scrollable panelBody. Clicks on the body or the side margins move focus back to panelMid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UI.Base;
using BaseDll.Mode.User;
using BaseDll.Mode.Base;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Meeting;

namespace UI.Views.VoiceViews.MeetingViews
{
    public partial class OnlineMeetingControl : UserControl
    {
        public OnlineMeetingControl()
        {
            // InitializeComponent must run first because ShowOnLineMeeting adds groups to
            // panelBody, which is created there. The query runs synchronously, so the constructor
            // returns only after the HTTP round trip.
            InitializeComponent();
            ShowOnLineMeeting();
        }

        private void ShowOnLineMeeting()
        {
            //接口：查询在线会议
            UserBean user = new UserBean();
            user.Account = PublicConst.Account;
            string userJson = string.Empty;
            StringHelper.ObjToJson(user, ref userJson);
            BaseMOBean moBean = new BaseMOBean();
            moBean.actionName = "getonlinemeeting";
            moBean.serviceName = "MEETING";
            moBean.jasonUser = PublicConst.Token;
            // The payload array holds one element: the user JSON, UTF-8 encoded and then
            // Base64-encoded, not the raw JSON string.
            moBean.jasonArr = new string[] { Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(userJson)) };

            string moJson = string.Empty;
            StringHelper.ObjToJson(moBean, ref moJson);

            string resultJson;
            string msg;
            // The msg output is not read. Whether the call worked is judged only from the parsed
            // reply below.
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out resultJson, out msg, true, null);

            BaseMTBean result = null;
            StringHelper.JsonToObj(resultJson, ref result);

            // Exactly two elements are expected: [0] is the meeting list and [1] is the
            // participant list for all meetings. Any other count, a non-success status or an
            // unparsable reply leaves panelBody empty.
            if (result != null && ConstStatus.Success.Equals(result.status) && result.jasonArr.Length == 2)
            {
                List<OnlineMeetingBean> Meetings = null;
                List<OnlineMeetingInfoBean> MeetingInfos = null;
                StringHelper.JsonToObj(result.jasonArr[0], ref Meetings);
                StringHelper.JsonToObj(result.jasonArr[1], ref MeetingInfos);
                // Both lists must deserialize. If either is null, no meeting is shown at all.
                if ((Meetings != null) && (MeetingInfos != null))
                {
                    
                    // A 1-based counter that feeds each group's name, tab index, nominal location
                    // and the height of panelBody.
                    int i = 1;

                    foreach (var online in Meetings)
                    {
                        GroupBox gp = new GroupBox();
                        Panel dataTableHead = new Panel();
                        #region 任务头部
                        Label h = new Label();
                        Button btn = new Button();
                        // Meetingid is built into the control names so each meeting's controls get
                        // distinct names. The button's name is read back in btn_Click.
                        h.Name = "lbl" + online.Meetingid;
                        h.Text = "任务编号" + online.Meetingid + "的会议";
                        h.Size = new System.Drawing.Size(240, 17);
                        h.Location = new System.Drawing.Point(113, 5);

                        btn.FlatAppearance.BorderSize = 0;
                        btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
                        btn.Name = "btn" + online.Meetingid;
                        btn.Text = "追加参会人员";
                        btn.Size = new System.Drawing.Size(107, 23);
                        btn.Location = new System.Drawing.Point(500, 5);
                        btn.Click += new EventHandler(btn_Click);

                        dataTableHead.Size = new System.Drawing.Size(650, 37);
                        dataTableHead.Location = new System.Drawing.Point(0, 0);
                        dataTableHead.Name = "panA" + online.Meetingid;
                        dataTableHead.Visible = true;
                        dataTableHead.Dock = DockStyle.Top;
                        dataTableHead.Controls.Add(h);

                        dataTableHead.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                        #endregion

                        #region 头部

                        DataGridView dt = new DataGridView();
                        DataGridViewTextBoxColumn ros1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        DataGridViewTextBoxColumn ros2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        DataGridViewTextBoxColumn ros3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        DataGridViewTextBoxColumn ros4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        DataGridViewTextBoxColumn ros5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        //ros1
                        ros1.HeaderText = "呼叫号码";
                        // Each DataPropertyName must match a property name of the anonymous rows
                        // built below (mobile, content, role, status, addtime). If one is renamed,
                        // that column stays blank.
                        ros1.DataPropertyName = "mobile";
                        //ros2
                        ros2.HeaderText = "会前提醒内容";
                        ros2.DataPropertyName = "content";
                        //ros3
                        ros3.HeaderText = "会议角色";
                        ros3.DataPropertyName = "role";
                        //ros4
                        ros4.HeaderText = "状态";
                        ros4.DataPropertyName = "status";
                        //ros5
                        ros5.HeaderText = "加入时间";
                        ros5.DataPropertyName = "addtime";

                       
                        //添加
                        dt.Columns.Add(ros1);
                        dt.Columns.Add(ros2);
                        dt.Columns.Add(ros3);
                        dt.Columns.Add(ros4);
                        dt.Columns.Add(ros5);

                        // Fill mode divides the grid width among the five columns, so no
                        // horizontal scrollbar appears inside a group.
                        dt.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                        dt.AllowUserToAddRows = false;
                        dt.AllowUserToDeleteRows = false;
                        dt.RowHeadersVisible = false;
                        dt.BackgroundColor = System.Drawing.Color.White;

                        dt.Size = new System.Drawing.Size(650, 100);
                        dt.Location = new System.Drawing.Point(0, 37);
                        dt.Dock = DockStyle.Top;

                        #endregion

                        #region 表体

                        // The order matters because Top docking is laid out from the last-added
                        // control back. The header, added second, takes the top edge and the grid
                        // sits under it.
                        gp.Controls.Add(dt);
                        gp.Controls.Add(dataTableHead);

                        // This is the join step. Every participant row with this meeting's
                        // Meetingid becomes one grid row, and the meeting's Ttscontent is repeated
                        // on each row. Accountrole 1 maps to the host label and any other value to
                        // the participant label. Status values 1, 2, 0 and -1 get their own
                        // labels, and any other value gets the unknown label.
                        var tempInfo = from c in MeetingInfos
                                       where c.Meetingid == online.Meetingid
                                       select new
                                       {
                                           mobile = c.Phonenum,
                                           content = online.Ttscontent,
                                           role = (c.Accountrole == 1 ? "主持人" : "参与人员"),
                                           status = (c.Status == 1 ? "等待进入会议" : c.Status == 2 ? "会议中" : c.Status == 0 ? "等待拨号" :
                                                     c.Status == -1 ? "退出会议" : "未知状态"),
                                           addtime = c.Starttime
                                       };
                        
                        // ToList is needed because DataGridView binds to an IList, and a deferred
                        // LINQ query cannot be bound.
                        dt.DataSource = tempInfo.ToList();

                        gp.Name = "group" + i;
                        gp.Visible = true;
                        gp.Dock = DockStyle.Top;
                        gp.TabIndex = i + 1;
                        // With the 37-pixel header and the 100-pixel grid, each group is 37 + 100
                        // + 100 = 237 pixels tall. Docking overrides the Location set next.
                        gp.Size = new System.Drawing.Size(650, dataTableHead.Height + dt.Height + 100);
                        gp.Location = new System.Drawing.Point(0, 200 * i);

                        // The height grows by 500 per meeting, so three meetings give 1500, and
                        // panelMid's AutoScroll scrolls it. Because panelBody is docked Top, its
                        // width follows the parent rather than the 650 given here.
                        panelBody.Size = new System.Drawing.Size(650, 500 * i);
                        // Each later group also docks Top, so it is placed above the groups added
                        // before it.
                        panelBody.Controls.Add(gp);

                        #endregion

                        i++;
                    }
                }
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The button's name is "btn" followed by the meeting id, which ties the click to its
            // meeting.
            Button head = (Button)sender;
            string line = head.Name;
        }



        /// <summary>
        /// Clicks on the body or the side margins (panel5, panel2) give focus back to the scrolling
        /// container panelMid.
        /// </summary>
        private void panelBody_MouseClick(object sender, MouseEventArgs e)
        {
            panelMid.Focus();
        }

        private void panel5_MouseClick(object sender, MouseEventArgs e)
        {
            panelMid.Focus();
        }

        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            panelMid.Focus();
        }
    }
}
