namespace UI.Views.AddressViews
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public class PutInAddressControl : UserControl
	{
		public PutInAddressControl()
		{
			this.InitializeComponent();
			this.InitPage();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitPage()
		{
			var list = AddressUtil.GetTxlGroupList();
			if (list != null)
			{
				this.combTxlGroup.DisplayMember = "GroupName";
				this.combTxlGroup.ValueMember = "GroupId";
				this.combTxlGroup.DataSource = ((from x in list select new { x.GroupId, x.GroupName }).ToList());
			}
		}

		private void BtnSearch_Click(object sender, EventArgs e)
		{
			this.openFileDialog1.InitialDirectory = Application.StartupPath;
			this.openFileDialog1.Filter = "所有文件(*.*)|*.*";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string filePath = this.openFileDialog1.FileName;
				this.textBox1.Text = filePath;
			}
		}

		private void BtnSubmit_Click(object sender, EventArgs e)
		{
			string upfilePath = this.openFileDialog1.FileName.ToLower().Trim();
			if(upfilePath.LastIndexOf(".csv") != (upfilePath.Length - 4))
			{
				MessageBox.Show("短信号码文件必须是.csv格式");
				return;
			}
			if (this.combTxlGroup.SelectedValue == null)
			{
				MessageBox.Show("请选择分组");
				return;
			}

			string url = UI.Base.PublicConst.PaasUrl + "/api/FileUpload/PostStream";
			BaseDll.Mode.WebApi.UploadFileBean mode = new BaseDll.Mode.WebApi.UploadFileBean();
			mode.Account = UI.Base.PublicConst.Account;
			mode.Token = UI.Base.PublicConst.Token;
			mode.ServiceType = "txlcsv";
			System.IO.FileStream fileStream = System.IO.File.OpenRead(this.openFileDialog1.FileName);
			byte[] mContent = new byte[fileStream.Length];
			fileStream.Read(mContent, 0, mContent.Length);
			fileStream.Close();
			mode.FileData = mContent;
			string jsonMsg = string.Empty;
			BaseDll.Base.Helper.StringHelper.ObjToJson<BaseDll.Mode.WebApi.UploadFileBean>(mode, ref jsonMsg);
			string statusCode = string.Empty;
			string message = string.Empty;
			BaseDll.Base.Helper.HttpHelper.Post(url, jsonMsg, out message, out statusCode, true, null);
			BaseDll.Mode.Base.BaseMTBean respMode = null;
			BaseDll.Base.Helper.StringHelper.JsonToObj<BaseDll.Mode.Base.BaseMTBean>(message, ref respMode);
			if(respMode != null && BaseDll.Base.Def.ConstStatus.Success.Equals(respMode.status))
			{
				BaseDll.Mode.TXL.TxlCSVFileBean mode2 = new BaseDll.Mode.TXL.TxlCSVFileBean();
				mode2.Account = UI.Base.PublicConst.Account;
				mode2.FilePath = respMode.jasonArr[0];
				mode2.GroupId = this.combTxlGroup.SelectedValue.ToString();
				jsonMsg = string.Empty;
				BaseDll.Base.Helper.StringHelper.ObjToJson<BaseDll.Mode.TXL.TxlCSVFileBean>(mode2, ref jsonMsg);
				BaseDll.Mode.Base.BaseMOBean mo = new BaseDll.Mode.Base.BaseMOBean();
				mo.actionName = "addtxlcsvfile";
				mo.serviceName = "TXL";
				mo.jasonUser = UI.Base.PublicConst.Token;
				mo.jasonArr = new string[]{ Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(jsonMsg)) };
				string postData = string.Empty;
				string mssage = string.Empty;
				string strcodo = string.Empty;
				BaseDll.Base.Helper.StringHelper.ObjToJson<BaseDll.Mode.Base.BaseMOBean>(mo, ref postData);
				BaseDll.Base.Helper.HttpHelper.Post(UI.Base.PublicConst.PaasUrl + "/api/Paas/GetRsp", postData, out mssage, out strcodo, true, null);
				respMode = null;
				BaseDll.Base.Helper.StringHelper.JsonToObj<BaseDll.Mode.Base.BaseMTBean>(mssage, ref respMode);
				if(respMode != null)
				{
					if (BaseDll.Base.Def.ConstStatus.Success.Equals(respMode.status))
					{
						MessageBox.Show("文件上传成功，系统会自动解析文件并导入通讯录，请稍候！");
						UI.Services.LoadMyContral.LoadWindow(this.panelMid, new UI.Views.AddressViews.AddressBookControl("0"));
						// 导航
					}
					else
					{
						MessageBox.Show("文件上传异常，请稍候再试！");
					}
				}
				else
				{
					MessageBox.Show("文件上传异常，请稍候再试！");
				}
			}
			else
			{
				MessageBox.Show("文件上传异常，请稍候再试！");
			}
		}


		private void linkcsv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("iexplore.exe", "http://www.vendor.example/downTxlFile.action?file=csvsample.csv");
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PutInAddressControl));
			this.panelMid = new Panel();
			this.groupBox1 = new GroupBox();
			this.panel3 = new Panel();
			this.linkcsv = new LinkLabel();
			this.BtnSubmit = new Button();
			this.textBox1 = new TextBox();
			this.BtnSearch = new Button();
			this.label8 = new Label();
			this.combTxlGroup = new ComboBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.menuStrip1 = new MenuStrip();
			this.发送短信ToolStripMenuItem = new ToolStripMenuItem();
			this.panel5 = new Panel();
			this.panel4 = new Panel();
			this.panel2 = new Panel();
			this.openFileDialog1 = new OpenFileDialog();
			this.panelMid.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.panelMid.AutoScroll = true;
			this.panelMid.BackColor = SystemColors.ButtonHighlight;
			this.panelMid.Controls.Add(this.groupBox1);
			this.panelMid.Controls.Add(this.panel5);
			this.panelMid.Controls.Add(this.panel4);
			this.panelMid.Controls.Add(this.panel2);
			this.panelMid.Dock = DockStyle.Fill;
			this.panelMid.Location = new Point(0, 0);
			this.panelMid.Name = "panelMid";
			this.panelMid.Size = new Size(852, 528);
			this.panelMid.TabIndex = 0;
			this.groupBox1.Controls.Add(this.panel3);
			this.groupBox1.Controls.Add(this.menuStrip1);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new Point(10, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(809, 428);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.panel3.Controls.Add(this.linkcsv);
			this.panel3.Controls.Add(this.BtnSubmit);
			this.panel3.Controls.Add(this.textBox1);
			this.panel3.Controls.Add(this.BtnSearch);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.combTxlGroup);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.panel3.Location = new Point(3, 44);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(803, 381);
			this.panel3.TabIndex = 1;
			this.linkcsv.AutoSize = true;
			this.linkcsv.Location = new Point(312, 29);
			this.linkcsv.Name = "linkcsv";
			this.linkcsv.Size = new Size(55, 17);
			this.linkcsv.TabIndex = 13;
			this.linkcsv.TabStop = true;
			this.linkcsv.Text = "CSV文件";
			this.linkcsv.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkcsv_LinkClicked);
			this.BtnSubmit.BackgroundImage = (Image)resources.GetObject("BtnSubmit.BackgroundImage");
			this.BtnSubmit.FlatAppearance.BorderSize = 0;
			this.BtnSubmit.FlatStyle = FlatStyle.Flat;
			this.BtnSubmit.Location = new Point(300, 311);
			this.BtnSubmit.Name = "BtnSubmit";
			this.BtnSubmit.Size = new Size(80, 25);
			this.BtnSubmit.TabIndex = 12;
			this.BtnSubmit.Text = "提  交";
			this.BtnSubmit.UseVisualStyleBackColor = true;
			this.BtnSubmit.Click += new EventHandler(this.BtnSubmit_Click);
			this.textBox1.Location = new Point(266, 246);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(260, 23);
			this.textBox1.TabIndex = 11;
			this.BtnSearch.BackgroundImage = (Image)resources.GetObject("BtnSearch.BackgroundImage");
			this.BtnSearch.FlatAppearance.BorderSize = 0;
			this.BtnSearch.FlatStyle = FlatStyle.Flat;
			this.BtnSearch.Location = new Point(184, 245);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.Size = new Size(75, 23);
			this.BtnSearch.TabIndex = 10;
			this.BtnSearch.Text = "浏 览...";
			this.BtnSearch.UseVisualStyleBackColor = true;
			this.BtnSearch.Click += new EventHandler(this.BtnSearch_Click);
			this.label8.AutoSize = true;
			this.label8.Location = new Point(107, 248);
			this.label8.Name = "label8";
			this.label8.Size = new Size(59, 17);
			this.label8.TabIndex = 9;
			this.label8.Text = "导入文件:";
			this.combTxlGroup.FormattingEnabled = true;
			this.combTxlGroup.Location = new Point(184, 207);
			this.combTxlGroup.Name = "combTxlGroup";
			this.combTxlGroup.Size = new Size(121, 25);
			this.combTxlGroup.TabIndex = 8;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(107, 210);
			this.label7.Name = "label7";
			this.label7.Size = new Size(59, 17);
			this.label7.TabIndex = 7;
			this.label7.Text = "分组选择:";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(269, 140);
			this.label6.Name = "label6";
			this.label6.Size = new Size(276, 17);
			this.label6.TabIndex = 6;
			this.label6.Text = "请进入快递到/网店管理－数据导入－导入CSV文件";
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Red;
			this.label5.Location = new Point(118, 140);
			this.label5.Name = "label5";
			this.label5.Size = new Size(144, 17);
			this.label5.TabIndex = 5;
			this.label5.Text = "淘宝网店数据导入 注意：";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(115, 115);
			this.label4.Name = "label4";
			this.label4.Size = new Size(381, 17);
			this.label4.TabIndex = 4;
			this.label4.Text = "2、注意:请选择要导入的（Excel(csv)或名片vcard格式）通信录文件！";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(115, 92);
			this.label3.Name = "label3";
			this.label3.Size = new Size(331, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "1、联系人电话、传真如为固话或小灵通，请加填其长途区号 ";
			this.label2.AutoSize = true;
			this.label2.ForeColor = Color.Green;
			this.label2.Location = new Point(105, 68);
			this.label2.Name = "label2";
			this.label2.Size = new Size(44, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "注意：";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(102, 29);
			this.label1.Name = "label1";
			this.label1.Size = new Size(203, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "导入文件有一定的格式规范，样例为:";
			this.menuStrip1.BackgroundImage = (Image)resources.GetObject("menuStrip1.BackgroundImage");
			this.menuStrip1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			ToolStripItem[] items = new ToolStripItem[] { this.发送短信ToolStripMenuItem };
			this.menuStrip1.Items.AddRange(items);
			this.menuStrip1.Location = new Point(3, 17);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(803, 27);
			this.menuStrip1.TabIndex = 17;
			this.menuStrip1.Text = "menuStrip1";
			this.发送短信ToolStripMenuItem.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
			this.发送短信ToolStripMenuItem.Size = new Size(119, 23);
			this.发送短信ToolStripMenuItem.Text = "批量导入通讯录";
			this.panel5.Dock = DockStyle.Right;
			this.panel5.Location = new Point(819, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(33, 428);
			this.panel5.TabIndex = 20;
			this.panel4.Dock = DockStyle.Bottom;
			this.panel4.Location = new Point(10, 428);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(842, 100);
			this.panel4.TabIndex = 19;
			this.panel2.Dock = DockStyle.Left;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(10, 528);
			this.panel2.TabIndex = 0;
			this.openFileDialog1.FileName = "openFileDialog1";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.panelMid);
			base.Name = "PutInAddressControl";
			base.Size = new Size(852, 528);
			this.panelMid.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private Panel panelMid;

		private Panel panel3;

		private Panel panel2;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem 发送短信ToolStripMenuItem;

		private Label label2;

		private ComboBox combTxlGroup;

		private Label label7;

		private Label label6;

		private Label label5;

		private Label label4;

		private Label label3;

		private Label label1;

		private OpenFileDialog openFileDialog1;

		private Button BtnSubmit;

		private TextBox textBox1;

		private Button BtnSearch;

		private Label label8;

		private GroupBox groupBox1;

		private Panel panel5;

		private Panel panel4;

		private LinkLabel linkcsv;
	}
}
