/*
 * A WinForms control for calling a phone meeting. The constructor posts an "initmeetingpage"
 * request to the PaaS endpoint and, on a valid reply, writes the host's three numbers into the
 * radio buttons. Up to five callee numbers can be typed in, or picked through an AddressList
 * dialog whose SendEvent feeds GetMessage. The static addType decides which text box GetMessage
 * fills. Submit checks the inputs, builds a MeetingMTBean, posts it as "sendmeeting" and reports
 * the outcome from the single reply element. The toolbar buttons show one of three group boxes at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseDll.Mode.Meeting;
using BaseDll.Mode.User;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using UI.Base;
using UI.Services;
using UI.Views.VoiceViews.PhoneViews;

namespace UI.Views.VoiceViews
{
    public class MeetingControl : UserControl
    {
        private IContainer components;
        private Panel panMid;
        private GroupBox groupBox1;
        private GroupBox groupActive;
        private ListBox listBox2;
        private GroupBox groupMobileSend;
        private ListBox listBox1;
        private GroupBox groupWebSend;
        private Panel panelMeeting1;
        private Panel panel6;
        private Button btnSubmit;
        private ComboBox comboBoxChannel;
        private Label lblNum;
        private TextBox txtTxContent;
        private TextBox txtZcrName;
        private Label label11;
        private Label label9;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label10;
        private Panel panelAddMobile;
        private Panel panel12;
        private Button btnAdd;
        private Panel panelAdd4;
        private Button btnMob5;
        private TextBox txtmob5;
        private Label label13;
        private Panel panelAdd3;
        private TextBox txtmob4;
        private Button btnMob4;
        private Label label15;
        private Panel panelAdd2;
        private Button btnMob3;
        private TextBox txtmob3;
        private Label label12;
        private Panel panelAdd1;
        private Button btnMob2;
        private TextBox txtmob2;
        private Label label14;
        private Panel panel7;
        private Button btnMob1;
        private TextBox txtmob1;
        private Label label4;
        private Panel panel4;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Panel panel3;
        private Label label18;
        private Label label17;
        private Label label16;
        private RadioButton radHome;
        private RadioButton radOffice;
        private RadioButton radMobile;
        private Button btnFromaddress;
        private ToolStrip toolStrip1;
        private ToolStripButton btnWeb;
        private ToolStripButton btnMobile;
        private ToolStripButton btnActive;
        private Panel panel2;
        private Panel panel1;
        private Panel panBody1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 发送短信ToolStripMenuItem;

        /// <summary>
        /// 自定义主叫号码  添加屏幕大小初始化
        /// </summary>
        public MeetingControl()
        {
            InitializeComponent();
            // These heights are set after InitializeComponent has applied the resource layout, so
            // they override it. They are the base values that btnAdd_Click grows by 30 per click.
            this.panelAddMobile.Height = 60;//  panelAddMobile
            this.groupWebSend.Height = 450;// groupWebSend
            this.panMid.Height = 700;//panMid
            // The counter is reset here so that a new control starts with only the first
            // number row shown. This matches the four panels hidden below.
            addCount = 0;
            this.panelAdd1.Visible = false;
            this.panelAdd2.Visible = false;
            this.panelAdd3.Visible = false;
            this.panelAdd4.Visible = false;
            // The request carries the user as JSON, UTF-8 encoded and then Base64 encoded, as the
            // only jasonArr element. The token goes in jasonUser. btnSubmit_Click builds its
            // request the same way.
            UserBean user = new UserBean();
            user.Account = PublicConst.Account;
            string jasonStr=string.Empty;
            StringHelper.ObjToJson(user, ref jasonStr);
            BaseMOBean basemo = new BaseMOBean();
            basemo.actionName = "initmeetingpage";
            basemo.serviceName = "MEETING";
            basemo.jasonUser = PublicConst.Token;
            basemo.jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jasonStr)) };
            string moJson = string.Empty;
             string mtJson = string.Empty;
             string statusStr = string.Empty;
             StringHelper.ObjToJson(basemo, ref moJson);
             // Post returns the reply body in mtJson. statusStr is not read afterwards.
             HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out statusStr);
            BaseMTBean basemt = null;
            StringHelper.JsonToObj(mtJson, ref basemt);
            // The reply counts only when its status equals ConstStatus.Success and it carries
            // exactly two elements. On any other reply the radio buttons keep the text they got
            // from the resources.
            if (basemt != null && ConstStatus.Success.Equals(basemt.status) && basemt.jasonArr.Length == 2)
            {
                MOHNumBean meetingNum = null;
                // Only the second element is read here, and it is parsed as JSON straight away
                // with no Base64 step, unlike the request.
                StringHelper.JsonToObj(basemt.jasonArr[1], ref meetingNum);
                if (meetingNum != null)
                {
                    radMobile.Text = meetingNum.Mobilenum;
                    radOffice.Text = meetingNum.Officenum;
                    radHome.Text = meetingNum.Homenum;
                }
            }
                // DisplayMember and ValueMember are set before DataSource. The table holds one
                // row, so SelectedValue is "1" and btnSubmit_Click sends that as Sendmethod.
                comboBoxChannel.DisplayMember = "channelname";
                comboBoxChannel.ValueMember = "channelcode";
               DataTable dt=new DataTable();
               dt.Columns.Add(new DataColumn("channelcode",System.Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("channelname",System.Type.GetType("System.String")));
                DataRow row=dt.NewRow();
                row["channelcode"] = "1";
                row["channelname"] = "显示05550000****的号码,价格每方每分钟3毛";
                dt.Rows.Add(row);
                comboBoxChannel.DataSource = dt;
        }
        /// <summary>
        /// addCount belongs to this MeetingControl. Only the constructor resets it to zero. Each btnAdd click reveals one more row, and clicks after the fourth
        /// match no case and do nothing. With txtmob1 always shown, that allows five numbers. After
        /// four clicks panelAddMobile is 60 + 4 × 30 = 180 high and groupWebSend is 450 + 4 × 30 =
        /// 570.
        /// </summary>
        int addCount=0;
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The counter is incremented before the switch, so the first click gives case 1 and
            // shows panelAdd1, the row holding txtmob2.
            addCount++;
            switch (addCount)
            {
                // Each case sets all four panels explicitly rather than only the new one, so the
                // visible set always matches the count.
                case 1:
                    this.panelAdd1.Visible = true;
                    this.panelAdd2.Visible = false;
                    this.panelAdd3.Visible = false;
                    this.panelAdd4.Visible = false;
                    this.panelAddMobile.Height = this.panelAddMobile.Height + 30;
                    this.groupWebSend.Height = this.groupWebSend.Height + 30;
                    break;
                case 2:
                    this.panelAdd1.Visible = true;
                    this.panelAdd2.Visible = true;
                    this.panelAdd3.Visible = false;
                    this.panelAdd4.Visible = false;
                    this.panelAddMobile.Height = this.panelAddMobile.Height + 30;
                    this.groupWebSend.Height = this.groupWebSend.Height + 30;
                    break;
                case 3:
                    this.panelAdd1.Visible = true;
                    this.panelAdd2.Visible = true;
                    this.panelAdd3.Visible = true;
                    this.panelAdd4.Visible = false;
                    this.panelAddMobile.Height = this.panelAddMobile.Height + 30;
                    this.groupWebSend.Height = this.groupWebSend.Height + 30;
                    break;
                case 4:
                    this.panelAdd1.Visible = true;
                    this.panelAdd2.Visible = true;
                    this.panelAdd3.Visible = true;
                    this.panelAdd4.Visible = true;
                    this.panelAddMobile.Height = this.panelAddMobile.Height + 30;
                    this.groupWebSend.Height = this.groupWebSend.Height + 30;
                    break;

            }
        }
        /// <summary>
        /// The three toolbar handlers each leave exactly one of groupWebSend, groupMobileSend and
        /// groupActive visible.
        /// </summary>
        void btnWeb_Click(object sender, EventArgs e)
        {
            this.groupWebSend.Visible = true;
            this.groupMobileSend.Visible = false;
            this.groupActive.Visible = false;
        }

        void btnMobile_Click(object sender, EventArgs e)
        {
            this.groupWebSend.Visible = false;
            this.groupMobileSend.Visible = true;
            this.groupActive.Visible = false;
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            this.groupWebSend.Visible = false;
            this.groupMobileSend.Visible = false;
            this.groupActive.Visible = true;
        }

        /// <summary>
        /// 组装提交数据
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The checked number must be non-blank; with none checked the branch below refuses.
            if ((radMobile.Checked && radMobile.Text.Trim().Length < 1) || (radOffice.Checked && radOffice.Text.Trim().Length < 1) || (radHome.Checked && radHome.Text.Trim().Length < 1))
            {
                MessageBox.Show("主叫号码还未设置");
                return;
            }
            // This check rejects the submit only when all five trimmed boxes are blank. A row's
            // visibility is not considered, so text in a hidden box still counts.
            if (txtmob1.Text.Trim().Length < 1 && txtmob2.Text.Trim().Length < 1 && txtmob3.Text.Trim().Length < 1 && txtmob4.Text.Trim().Length < 1 && txtmob5.Text.Trim().Length < 1)
            {
                MessageBox.Show("至少输入一个被叫号码");
                return;
            } 
            MeetingMTBean meetingMTBean = new MeetingMTBean();
            meetingMTBean.Account = PublicConst.Account;
            if (radMobile.Checked)
            {
                meetingMTBean.Zcrnum = this.radMobile.Text.Trim();
            }
            else if (radOffice.Checked)
            {
                meetingMTBean.Zcrnum = this.radOffice.Text.Trim();
            }
            else if (radHome.Checked)
            {
                meetingMTBean.Zcrnum = this.radHome.Text.Trim();
            }
            else
            { 
                MessageBox.Show("主叫号码还未设置");
                return;
            }
            string cyrNumStr=string.Empty;
            // A number is joined only when its trimmed text is longer than one character. For
            // example, if txtmob1 holds "5" and the rest are blank, the check above passes but
            // nothing is joined here. The check at the end of the loop then shows the message
            // instead.
            if (txtmob1.Text.Trim().Length>1)
            {
                // cyrNumStr starts as an empty string, so the first kept number is taken as it is.
                // Later numbers get a comma in front. For example, "138" in txtmob1 and "139" in
                // txtmob3 give "138,139".
                if (cyrNumStr == null||cyrNumStr.Length<1)
                {
                    cyrNumStr = this.txtmob1.Text.Trim();
                }
                else
                {
                    cyrNumStr = cyrNumStr + "," + this.txtmob1.Text.Trim();
                }
            }
            if (txtmob2.Text.Trim().Length > 1)
            {
                if (cyrNumStr == null || cyrNumStr.Length < 1)
                {
                    cyrNumStr = this.txtmob2.Text.Trim();
                }
                else
                {
                    cyrNumStr = cyrNumStr + "," + this.txtmob2.Text.Trim();
                }
            } 
            if (txtmob3.Text.Trim().Length > 1)
            {
                if (cyrNumStr == null || cyrNumStr.Length < 1)
                {
                    cyrNumStr = this.txtmob3.Text.Trim();
                }
                else
                {
                    cyrNumStr = cyrNumStr + "," + this.txtmob3.Text.Trim();
                }
            } 
            if (txtmob4.Text.Trim().Length > 1)
            {
                if (cyrNumStr == null || cyrNumStr.Length < 1)
                {
                    cyrNumStr = this.txtmob4.Text.Trim();
                }
                else
                {
                    cyrNumStr = cyrNumStr + "," + this.txtmob4.Text.Trim();
                }
            } 
            if (txtmob5.Text.Trim().Length > 1)
            {
                if (cyrNumStr == null || cyrNumStr.Length < 1)
                {
                    cyrNumStr = this.txtmob5.Text.Trim();
                }
                else
                {
                    cyrNumStr = cyrNumStr + "," + this.txtmob5.Text.Trim();
                }
            }
            // This catches the case where every box had some text but none of it was longer than
            // one character.
            if (cyrNumStr.Length<1)
            {
                MessageBox.Show("至少输入一个被叫号码");
                return;
            }
            meetingMTBean.Cyrnum =cyrNumStr;
            // The meeting id is the local time to the millisecond, giving 17 digits: 4 for the
            // year, 2 each for month, day, hour, minute and second, and 3 for milliseconds.
            meetingMTBean.Meetingid = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // Issendsms and Ttscontent are set only when both the host name and the topic are
            // longer than one character after trimming. Otherwise they keep the bean's defaults.
            if (txtZcrName.Text.Trim().Length>1&&txtTxContent.Text.Trim().Length>1)
            {
                meetingMTBean.Issendsms = 1;
                meetingMTBean.Ttscontent = "主持人"+txtZcrName.Text.Trim()+"邀请您参加会议，本次会议主题是"+txtTxContent.Text.Trim();
            }
            // This is a separate DateTime.Now read, so Sendtime can differ slightly from the time
            // encoded in Meetingid.
            meetingMTBean.Sendtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            meetingMTBean.Outuser = "";
            meetingMTBean.Delaytime = "";
            // SelectedValue comes from the one-row table bound in the constructor.
            meetingMTBean.Sendmethod = comboBoxChannel.SelectedValue.ToString();
            string jsonStr=string.Empty;
            StringHelper.ObjToJson(meetingMTBean, ref jsonStr);
            BaseMOBean baseMoBean = new BaseMOBean();
            baseMoBean.actionName = "sendmeeting";
            baseMoBean.serviceName = "MEETING";
            baseMoBean.jasonUser = PublicConst.Token;
            baseMoBean.jasonArr = new string[]{Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonStr))};
            string moJson=string.Empty;
            string mtJson=string.Empty;
            string statusStr=string.Empty;
            StringHelper.ObjToJson(baseMoBean, ref moJson);
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out statusStr);
            BaseMTBean basemt = null;
            StringHelper.JsonToObj(mtJson, ref basemt);
            // The reply must be a success with exactly one element. "1" shows the balance message
            // and "0" shows the success message. Any other reply, including a failed post, shows
            // nothing.
            if (basemt != null&&ConstStatus.Success.Equals(basemt.status)&&basemt.jasonArr.Length==1)
            {
                if ("1".Equals(basemt.jasonArr[0]))
                {
                    MessageBox.Show("费用不足，请先充值!");
                    return;
                }
                else if ("0".Equals(basemt.jasonArr[0]))
                {
                    MessageBox.Show("会议召开成功!");
                }
            }
        }

        /// <summary>
        /// PhoneControl is created with argument 1 and handed to LoadMyContral.LoadWindow together
        /// with panMid.
        /// </summary>
        private void btnFromaddress_Click(object sender, EventArgs e)
        {
             LoadMyContral.LoadWindow(panMid, new PhoneControl(1));
        }
        /// <summary>
        /// addType is static, so it is shared by every MeetingControl instance. The btnMobN
        /// handlers set it to 1 through 5 before opening the dialog.
        /// </summary>
        static int addType = 1;
        /// <summary>
        /// GetMessage is the SendEvent handler for AddressList. It writes the received text into
        /// the box that matches addType and ignores any value outside 1 to 5.
        /// </summary>
        public void GetMessage(string str)
        {
            switch (addType)
            {
                case 1:
                    txtmob1.Text = str;
                    break;
                case 2:
                    txtmob2.Text = str;
                    break;
                case 3:
                    txtmob3.Text = str;
                    break;
                case 4:
                    txtmob4.Text = str;
                    break;
                case 5:
                    txtmob5.Text = str;
                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// A new dialog and a new subscription are created on every click, and the dialog is
        /// disposed once it closes. ShowDialog blocks until the dialog closes, so addType stays
        /// fixed while it is open.
        /// </summary>
        private void btnMob1_Click(object sender, EventArgs e)
        {
            addType = 1;
            AddressList frm = new AddressList();
            frm.SendEvent += new UI.AddressList.Message(GetMessage);  
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// This follows the btnMob1 pattern, with addType 2 so that a pick lands in txtmob2.
        /// btnMob3 to btnMob5 repeat it for boxes 3 to 5.
        /// </summary>
        private void btnMob2_Click(object sender, EventArgs e)
        {
            addType = 2;
            AddressList frm = new AddressList();
            frm.SendEvent += new UI.AddressList.Message(GetMessage);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnMob3_Click(object sender, EventArgs e)
        {
            addType = 3;
            AddressList frm = new AddressList();
            frm.SendEvent += new UI.AddressList.Message(GetMessage);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnMob4_Click(object sender, EventArgs e)
        {
            addType = 4;
            AddressList frm = new AddressList();
            frm.SendEvent += new UI.AddressList.Message(GetMessage);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnMob5_Click(object sender, EventArgs e)
        {
            addType = 5;
            AddressList frm = new AddressList();
            frm.SendEvent += new UI.AddressList.Message(GetMessage);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// This handler and the other MouseClick handlers below all move focus to panMid when an
        /// empty area of a panel or a list box is clicked.
        /// </summary>
        private void panel4_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panel7_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panelAdd1_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panelAdd2_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panelAdd3_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panelAdd4_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panel12_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void panel6_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void listBox2_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            this.panMid.Focus();
        }

        /// <summary>
        /// Only the components container is disposed here. The child controls are disposed by
        /// base.Dispose through the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from the resource file through ApplyResources.
        /// Layout is suspended while the tree is built and resumed at the end. radMobile starts
        /// checked, so the caller-number check in btnSubmit_Click applies to the mobile number
        /// unless another radio is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MeetingControl));
            this.panMid = new Panel();
            this.groupBox1 = new GroupBox();
            this.groupMobileSend = new GroupBox();
            this.listBox1 = new ListBox();
            this.groupActive = new GroupBox();
            this.listBox2 = new ListBox();
            this.groupWebSend = new GroupBox();
            this.panelMeeting1 = new Panel();
            this.panel6 = new Panel();
            this.btnSubmit = new Button();
            this.comboBoxChannel = new ComboBox();
            this.lblNum = new Label();
            this.txtTxContent = new TextBox();
            this.txtZcrName = new TextBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label10 = new Label();
            this.panelAddMobile = new Panel();
            this.panel12 = new Panel();
            this.btnAdd = new Button();
            this.panelAdd4 = new Panel();
            this.btnMob5 = new Button();
            this.txtmob5 = new TextBox();
            this.label13 = new Label();
            this.panelAdd3 = new Panel();
            this.txtmob4 = new TextBox();
            this.btnMob4 = new Button();
            this.label15 = new Label();
            this.panelAdd2 = new Panel();
            this.btnMob3 = new Button();
            this.txtmob3 = new TextBox();
            this.label12 = new Label();
            this.panelAdd1 = new Panel();
            this.btnMob2 = new Button();
            this.txtmob2 = new TextBox();
            this.label14 = new Label();
            this.panel7 = new Panel();
            this.btnMob1 = new Button();
            this.txtmob1 = new TextBox();
            this.label4 = new Label();
            this.panel4 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.panel3 = new Panel();
            this.label18 = new Label();
            this.label17 = new Label();
            this.label16 = new Label();
            this.radHome = new RadioButton();
            this.radOffice = new RadioButton();
            this.radMobile = new RadioButton();
            this.btnFromaddress = new Button();
            this.toolStrip1 = new ToolStrip();
            this.btnWeb = new ToolStripButton();
            this.btnMobile = new ToolStripButton();
            this.btnActive = new ToolStripButton();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.panBody1 = new Panel();
            this.menuStrip1 = new MenuStrip();
            this.发送短信ToolStripMenuItem = new ToolStripMenuItem();
            this.panMid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupMobileSend.SuspendLayout();
            this.groupActive.SuspendLayout();
            this.groupWebSend.SuspendLayout();
            this.panelMeeting1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelAddMobile.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelAdd4.SuspendLayout();
            this.panelAdd3.SuspendLayout();
            this.panelAdd2.SuspendLayout();
            this.panelAdd1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMid
            // 
            resources.ApplyResources(this.panMid, "panMid");
            this.panMid.Controls.Add(this.groupBox1);
            this.panMid.Controls.Add(this.panBody1);
            this.panMid.Controls.Add(this.menuStrip1);
            this.panMid.Name = "panMid";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupMobileSend);
            this.groupBox1.Controls.Add(this.groupActive);
            this.groupBox1.Controls.Add(this.groupWebSend);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupMobileSend
            // 
            this.groupMobileSend.Controls.Add(this.listBox1);
            resources.ApplyResources(this.groupMobileSend, "groupMobileSend");
            this.groupMobileSend.Name = "groupMobileSend";
            this.groupMobileSend.TabStop = false;
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4"),
            resources.GetString("listBox1.Items5"),
            resources.GetString("listBox1.Items6"),
            resources.GetString("listBox1.Items7"),
            resources.GetString("listBox1.Items8"),
            resources.GetString("listBox1.Items9"),
            resources.GetString("listBox1.Items10"),
            resources.GetString("listBox1.Items11"),
            resources.GetString("listBox1.Items12")});
            this.listBox1.Name = "listBox1";
            this.listBox1.MouseClick += new MouseEventHandler(this.listBox1_MouseClick);
            // 
            // groupActive
            // 
            this.groupActive.Controls.Add(this.listBox2);
            resources.ApplyResources(this.groupActive, "groupActive");
            this.groupActive.Name = "groupActive";
            this.groupActive.TabStop = false;
            // 
            // listBox2
            // 
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Items.AddRange(new object[] {
            resources.GetString("listBox2.Items"),
            resources.GetString("listBox2.Items1"),
            resources.GetString("listBox2.Items2"),
            resources.GetString("listBox2.Items3"),
            resources.GetString("listBox2.Items4"),
            resources.GetString("listBox2.Items5"),
            resources.GetString("listBox2.Items6"),
            resources.GetString("listBox2.Items7"),
            resources.GetString("listBox2.Items8"),
            resources.GetString("listBox2.Items9"),
            resources.GetString("listBox2.Items10"),
            resources.GetString("listBox2.Items11"),
            resources.GetString("listBox2.Items12"),
            resources.GetString("listBox2.Items13"),
            resources.GetString("listBox2.Items14")});
            this.listBox2.Name = "listBox2";
            this.listBox2.MouseClick += new MouseEventHandler(this.listBox2_MouseClick);
            // 
            // groupWebSend
            // 
            this.groupWebSend.Controls.Add(this.panelMeeting1);
            resources.ApplyResources(this.groupWebSend, "groupWebSend");
            this.groupWebSend.Name = "groupWebSend";
            this.groupWebSend.TabStop = false;
            // 
            // panelMeeting1
            // 
            this.panelMeeting1.Controls.Add(this.panel6);
            this.panelMeeting1.Controls.Add(this.panelAddMobile);
            this.panelMeeting1.Controls.Add(this.panel4);
            resources.ApplyResources(this.panelMeeting1, "panelMeeting1");
            this.panelMeeting1.Name = "panelMeeting1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnSubmit);
            this.panel6.Controls.Add(this.comboBoxChannel);
            this.panel6.Controls.Add(this.lblNum);
            this.panel6.Controls.Add(this.txtTxContent);
            this.panel6.Controls.Add(this.txtZcrName);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.label10);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.MouseClick += new MouseEventHandler(this.panel6_MouseClick);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = Color.Transparent;
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.FlatAppearance.BorderSize = 0;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.AccessibleRole = AccessibleRole.ScrollBar;
            this.comboBoxChannel.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxChannel, "comboBoxChannel");
            this.comboBoxChannel.Name = "comboBoxChannel";
            // 
            // lblNum
            // 
            resources.ApplyResources(this.lblNum, "lblNum");
            this.lblNum.ForeColor = Color.Blue;
            this.lblNum.Name = "lblNum";
            // 
            // txtTxContent
            // 
            resources.ApplyResources(this.txtTxContent, "txtTxContent");
            this.txtTxContent.Name = "txtTxContent";
            // 
            // txtZcrName
            // 
            resources.ApplyResources(this.txtZcrName, "txtZcrName");
            this.txtZcrName.Name = "txtZcrName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = SystemColors.ActiveBorder;
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = Color.DarkGoldenrod;
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = SystemColors.ActiveBorder;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = Color.DarkGoldenrod;
            this.label10.Name = "label10";
            // 
            // panelAddMobile
            // 
            this.panelAddMobile.Controls.Add(this.panel12);
            this.panelAddMobile.Controls.Add(this.panelAdd4);
            this.panelAddMobile.Controls.Add(this.panelAdd3);
            this.panelAddMobile.Controls.Add(this.panelAdd2);
            this.panelAddMobile.Controls.Add(this.panelAdd1);
            this.panelAddMobile.Controls.Add(this.panel7);
            resources.ApplyResources(this.panelAddMobile, "panelAddMobile");
            this.panelAddMobile.Name = "panelAddMobile";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btnAdd);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.MouseClick += new MouseEventHandler(this.panel12_MouseClick);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // panelAdd4
            // 
            this.panelAdd4.Controls.Add(this.btnMob5);
            this.panelAdd4.Controls.Add(this.txtmob5);
            this.panelAdd4.Controls.Add(this.label13);
            resources.ApplyResources(this.panelAdd4, "panelAdd4");
            this.panelAdd4.Name = "panelAdd4";
            this.panelAdd4.MouseClick += new MouseEventHandler(this.panelAdd4_MouseClick);
            // 
            // btnMob5
            // 
            resources.ApplyResources(this.btnMob5, "btnMob5");
            this.btnMob5.FlatAppearance.BorderSize = 0;
            this.btnMob5.Name = "btnMob5";
            this.btnMob5.UseVisualStyleBackColor = true;
            this.btnMob5.Click += new EventHandler(this.btnMob5_Click);
            // 
            // txtmob5
            // 
            resources.ApplyResources(this.txtmob5, "txtmob5");
            this.txtmob5.Name = "txtmob5";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = SystemColors.ActiveBorder;
            this.label13.Name = "label13";
            // 
            // panelAdd3
            // 
            this.panelAdd3.Controls.Add(this.txtmob4);
            this.panelAdd3.Controls.Add(this.btnMob4);
            this.panelAdd3.Controls.Add(this.label15);
            resources.ApplyResources(this.panelAdd3, "panelAdd3");
            this.panelAdd3.Name = "panelAdd3";
            this.panelAdd3.MouseClick += new MouseEventHandler(this.panelAdd3_MouseClick);
            // 
            // txtmob4
            // 
            resources.ApplyResources(this.txtmob4, "txtmob4");
            this.txtmob4.Name = "txtmob4";
            // 
            // btnMob4
            // 
            resources.ApplyResources(this.btnMob4, "btnMob4");
            this.btnMob4.FlatAppearance.BorderSize = 0;
            this.btnMob4.Name = "btnMob4";
            this.btnMob4.UseVisualStyleBackColor = true;
            this.btnMob4.Click += new EventHandler(this.btnMob4_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = SystemColors.ActiveBorder;
            this.label15.Name = "label15";
            // 
            // panelAdd2
            // 
            this.panelAdd2.Controls.Add(this.btnMob3);
            this.panelAdd2.Controls.Add(this.txtmob3);
            this.panelAdd2.Controls.Add(this.label12);
            resources.ApplyResources(this.panelAdd2, "panelAdd2");
            this.panelAdd2.Name = "panelAdd2";
            this.panelAdd2.MouseClick += new MouseEventHandler(this.panelAdd2_MouseClick);
            // 
            // btnMob3
            // 
            resources.ApplyResources(this.btnMob3, "btnMob3");
            this.btnMob3.FlatAppearance.BorderSize = 0;
            this.btnMob3.Name = "btnMob3";
            this.btnMob3.UseVisualStyleBackColor = true;
            this.btnMob3.Click += new EventHandler(this.btnMob3_Click);
            // 
            // txtmob3
            // 
            resources.ApplyResources(this.txtmob3, "txtmob3");
            this.txtmob3.Name = "txtmob3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = SystemColors.ActiveBorder;
            this.label12.Name = "label12";
            // 
            // panelAdd1
            // 
            this.panelAdd1.Controls.Add(this.btnMob2);
            this.panelAdd1.Controls.Add(this.txtmob2);
            this.panelAdd1.Controls.Add(this.label14);
            resources.ApplyResources(this.panelAdd1, "panelAdd1");
            this.panelAdd1.Name = "panelAdd1";
            this.panelAdd1.MouseClick += new MouseEventHandler(this.panelAdd1_MouseClick);
            // 
            // btnMob2
            // 
            resources.ApplyResources(this.btnMob2, "btnMob2");
            this.btnMob2.FlatAppearance.BorderSize = 0;
            this.btnMob2.Name = "btnMob2";
            this.btnMob2.UseVisualStyleBackColor = true;
            this.btnMob2.Click += new EventHandler(this.btnMob2_Click);
            // 
            // txtmob2
            // 
            resources.ApplyResources(this.txtmob2, "txtmob2");
            this.txtmob2.Name = "txtmob2";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = SystemColors.ActiveBorder;
            this.label14.Name = "label14";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnMob1);
            this.panel7.Controls.Add(this.txtmob1);
            this.panel7.Controls.Add(this.label4);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.MouseClick += new MouseEventHandler(this.panel7_MouseClick);
            // 
            // btnMob1
            // 
            resources.ApplyResources(this.btnMob1, "btnMob1");
            this.btnMob1.FlatAppearance.BorderSize = 0;
            this.btnMob1.Name = "btnMob1";
            this.btnMob1.UseVisualStyleBackColor = true;
            this.btnMob1.Click += new EventHandler(this.btnMob1_Click);
            // 
            // txtmob1
            // 
            resources.ApplyResources(this.txtmob1, "txtmob1");
            this.txtmob1.Name = "txtmob1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.btnFromaddress);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.MouseClick += new MouseEventHandler(this.panel4_MouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = Color.Red;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = Color.Red;
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.radHome);
            this.panel3.Controls.Add(this.radOffice);
            this.panel3.Controls.Add(this.radMobile);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // radHome
            // 
            resources.ApplyResources(this.radHome, "radHome");
            this.radHome.Name = "radHome";
            this.radHome.UseVisualStyleBackColor = true;
            // 
            // radOffice
            // 
            resources.ApplyResources(this.radOffice, "radOffice");
            this.radOffice.Name = "radOffice";
            this.radOffice.UseVisualStyleBackColor = true;
            // 
            // radMobile
            // 
            resources.ApplyResources(this.radMobile, "radMobile");
            this.radMobile.Checked = true;
            this.radMobile.Name = "radMobile";
            this.radMobile.TabStop = true;
            this.radMobile.UseVisualStyleBackColor = true;
            // 
            // btnFromaddress
            // 
            resources.ApplyResources(this.btnFromaddress, "btnFromaddress");
            this.btnFromaddress.FlatAppearance.BorderSize = 0;
            this.btnFromaddress.Name = "btnFromaddress";
            this.btnFromaddress.UseVisualStyleBackColor = true;
            this.btnFromaddress.Click += new EventHandler(this.btnFromaddress_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnWeb,
            this.btnMobile,
            this.btnActive});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnWeb
            // 
            resources.ApplyResources(this.btnWeb, "btnWeb");
            this.btnWeb.Name = "btnWeb";
            this.btnWeb.Click += new EventHandler(this.btnWeb_Click);
            // 
            // btnMobile
            // 
            resources.ApplyResources(this.btnMobile, "btnMobile");
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Click += new EventHandler(this.btnMobile_Click);
            // 
            // btnActive
            // 
            resources.ApplyResources(this.btnActive, "btnActive");
            this.btnActive.Name = "btnActive";
            this.btnActive.Click += new EventHandler(this.btnActive_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.MouseClick += new MouseEventHandler(this.panel2_MouseClick);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseClick += new MouseEventHandler(this.panel1_MouseClick);
            // 
            // panBody1
            // 
            resources.ApplyResources(this.panBody1, "panBody1");
            this.panBody1.Name = "panBody1";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.发送短信ToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // 发送短信ToolStripMenuItem
            // 
            resources.ApplyResources(this.发送短信ToolStripMenuItem, "发送短信ToolStripMenuItem");
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            // 
            // MeetingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panMid);
            this.Name = "MeetingControl";
            this.panMid.ResumeLayout(false);
            this.panMid.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupMobileSend.ResumeLayout(false);
            this.groupActive.ResumeLayout(false);
            this.groupWebSend.ResumeLayout(false);
            this.panelMeeting1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelAddMobile.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panelAdd4.ResumeLayout(false);
            this.panelAdd4.PerformLayout();
            this.panelAdd3.ResumeLayout(false);
            this.panelAdd3.PerformLayout();
            this.panelAdd2.ResumeLayout(false);
            this.panelAdd2.PerformLayout();
            this.panelAdd1.ResumeLayout(false);
            this.panelAdd1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
           
    }
}
