/*
 * Entry point and main window: Main copies Account, Token and PaasUrl from appSettings into
 * PublicConst before building the form, whose title already needs Account. Each menu click hands a
 * newly built control and panelMain to LoadMyContral.LoadWindow.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using UI.Base;
using UI.Services;
using UI.Views.AddressViews;
using UI.Views.VoiceViews;
using UI.Views.VoiceViews.MeetingViews;

namespace UI
{
    /// <summary>
    /// 主窗体：菜单把各功能面板载入 panelMain
    /// </summary>
    public class MainForm : Form
    {
        private Panel panelMain = new Panel();

        public MainForm()
        {
            // A missing Account key gives null from AppSettings, which concatenates as an empty
            // string.
            this.Text = "PaaS 客户端 - " + PublicConst.Account;
            this.Size = new Size(920, 700);
            panelMain.Dock = DockStyle.Fill;
            this.Controls.Add(panelMain);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("电话会议", null, (s, e) => LoadMyContral.LoadWindow(panelMain, new MeetingControl()));
            menu.Items.Add("在线会议", null, (s, e) => LoadMyContral.LoadWindow(panelMain, new OnlineMeetingControl()));
            menu.Items.Add("批量导入通讯录", null, (s, e) => LoadMyContral.LoadWindow(panelMain, new PutInAddressControl()));
            menu.Items.Add("通讯录", null, (s, e) => LoadMyContral.LoadWindow(panelMain, new AddressBookControl("0")));
            // Added after the Fill panel: WinForms docks the later-added control first, so the
            // menu takes the top edge and the panel fills the space left.
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
        }

        [STAThread]
        static void Main()
        {
            PublicConst.Account = ConfigurationManager.AppSettings["Account"];
            PublicConst.Token = ConfigurationManager.AppSettings["Token"];
            PublicConst.PaasUrl = ConfigurationManager.AppSettings["PaasUrl"];
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
