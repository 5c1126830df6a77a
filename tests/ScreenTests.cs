using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.Base;
using UI.Services;
using UI.Views.AddressViews;
using UI.Views.VoiceViews;
using UI.Views.VoiceViews.MeetingViews;
using UI.Views.VoiceViews.PhoneViews;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's screens against the PaaS stand-in, under Xvfb: each is loaded into a form as
    /// MainForm's menu loads it and clicked with PerformClick. The stand-in's data is shared with
    /// PaasTests, so a test finds its meeting or contact by numbers of its own.
    /// </summary>
    [Collection("PaaS stand-in")]
    public class ScreenTests
    {
        /// <summary>
        /// Shared by all tests; the collection keeps them from running at the same time.
        /// </summary>
        static readonly Random random = new Random();

        public ScreenTests()
        {
            PublicConst.Account = "demo";
            PublicConst.Token = "demo-token";
            PublicConst.PaasUrl = "http://127.0.0.1:18001";
        }

        static string NewNumber()
        {
            // "139" plus eight digits from 10000000 to 99999998 gives an 11-digit mobile number.
            return "139" + random.Next(10000000, 99999999);
        }

        static T Show<T>(T screen) where T : UserControl
        {
            Form form = new Form();
            // The screen is loaded into the form before Show, so its load handlers run as they do
            // in the client.
            LoadMyContral.LoadWindow(form, screen);
            form.Show();
            return screen;
        }

        static T Get<T>(object screen, string name)
        {
            // Reads a non-public instance field by name; a misspelt name makes GetField return
            // null, and the call then throws.
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        /// <summary>
        /// Runs click, and from a timer of its own hands the modal window that it opens to pick, then
        /// closes it; gives back the text of a message box (a MessageBoxForm under Mono).
        /// </summary>
        static string Modal(Action click, Action<Form> pick = null)
        {
            string text = null;
            // The timer's Tick handler runs inside the modal dialog's own message loop, which is
            // the only loop running while click() is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null) return;
                // The timer is stopped before the dialog is closed, so it cannot fire again and
                // close a later form.
                timer.Stop();
                // Only Mono's message box has msgbox_text; for other modal forms the
                // null-conditional leaves text null.
                text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(modal) as string;
                // The finally block closes the dialog even when pick throws, so click() always
                // returns.
                try { pick?.Invoke(modal); }
                finally { modal.Close(); }
            };
            timer.Start();
            // If click opens no modal form, it returns at once and the result is null.
            click();
            timer.Dispose();
            return text;
        }

        /// <summary>
        /// The rows of each meeting that a new OnlineMeetingControl lists: mobile, content, role, status, time.
        /// </summary>
        static List<string[][]> OnlineMeetings()
        {
            // Each child of panelBody is one meeting holding exactly one grid; Convert.ToString
            // turns empty cells into "".
            Panel body = Get<Panel>(Show(new OnlineMeetingControl()), "panelBody");
            return body.Controls.Cast<Control>().Select(group => group.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToArray()).ToList();
        }

        [Fact]
        public void MeetingIsRecordedAndListedOnline()
        {
            MeetingControl meeting = Show(new MeetingControl());
            // The host is whatever caller number the screen loaded into the mobile radio button.
            string host = Get<RadioButton>(meeting, "radMobile").Text, first = NewNumber(), second = NewNumber(), topic = NewNumber();
            Get<TextBox>(meeting, "txtmob1").Text = first;
            // Clicking btnAdd comes before filling txtmob2, in the order a user would follow on
            // this screen.
            Get<Button>(meeting, "btnAdd").PerformClick();
            Get<TextBox>(meeting, "txtmob2").Text = second;
            Assert.Equal("会议召开成功!", Modal(Get<Button>(meeting, "btnSubmit").PerformClick));
            string[][] rows = OnlineMeetings().Single(m => m.Any(row => row[0] == first));
            // Mobile followed by role: the host is listed first as 主持人, then each callee as 参与人员,
            // in the order entered.
            Assert.Equal(new[] { host + "主持人", first + "参与人员", second + "参与人员" }, rows.Select(row => row[0] + row[2]));

            // With the mobile radio's text blank, the submit reports no caller number even though
            // radOffice holds one.
            Get<RadioButton>(meeting, "radMobile").Text = "";
            Get<RadioButton>(meeting, "radOffice").Text = host;
            Assert.Equal("主叫号码还未设置", Modal(Get<Button>(meeting, "btnSubmit").PerformClick));
            Get<RadioButton>(meeting, "radMobile").Text = host;

            // A space in txtmob1 is treated as no number, so both callee boxes count as empty.
            Get<TextBox>(meeting, "txtmob1").Text = " ";
            Get<TextBox>(meeting, "txtmob2").Text = "";
            Get<TextBox>(meeting, "txtZcrName").Text = "张三";
            Get<TextBox>(meeting, "txtTxContent").Text = topic;
            Assert.Equal("至少输入一个被叫号码", Modal(Get<Button>(meeting, "btnSubmit").PerformClick));
            // The unique topic shows that the refused submit created no meeting.
            Assert.DoesNotContain(OnlineMeetings().SelectMany(m => m), row => row[1].Contains(topic));
        }

        static string Import(string extension, string mobile, out PutInAddressControl put, bool noGroup = false)
        {
            // The mobile is part of the file name, so concurrent or repeated runs never share a
            // file.
            string path = Path.Combine(Path.GetTempPath(), "Book" + mobile + extension);
            File.WriteAllText(path, "王五," + mobile + "\n");
            put = Show(new PutInAddressControl());
            // Setting FileName directly stands in for picking the file in the dialog.
            Get<OpenFileDialog>(put, "openFileDialog1").FileName = path;
            // Clearing the data source leaves the group box with no selection.
            if (noGroup) Get<ComboBox>(put, "combTxlGroup").DataSource = null;
            return Modal(Get<Button>(put, "BtnSubmit").PerformClick);
        }

        static bool Lists(AddressBookControl book, string mobile)
        {
            return book.listCont.Items.Cast<ListViewItem>().Any(item => item.SubItems[0].Text == "王五" && item.SubItems[1].Text == mobile);
        }

        [Fact]
        public void CsvFileIsImportedAndListedButATxtFileIsRefused()
        {
            PutInAddressControl put;
            string mobile = NewNumber();
            Assert.Equal("文件上传成功，系统会自动解析文件并导入通讯录，请稍候！", Import(".csv", mobile, out put));
            // After a successful upload, the screen shows an address book in panelMid that already
            // lists the new contact.
            Assert.True(Lists(Get<Panel>(put, "panelMid").Controls.OfType<AddressBookControl>().Single(), mobile));

            mobile = NewNumber();
            // The .txt file is refused because of its extension alone.
            Assert.Equal("短信号码文件必须是.csv格式", Import(".txt", mobile, out put));
            Assert.Equal("请选择分组", Import(".csv", mobile, out put, true));
            // Neither refused import added the number, so group "0" must not list it.
            Assert.False(Lists(new AddressBookControl("0"), mobile));
        }

        [Fact]
        public void CallerNumbersAreSavedAndShownByTheMeetingScreen()
        {
            // Three numbers are saved through the phone screen, and a MeetingControl created
            // afterwards must show them in the mobile, office and home radio buttons.
            PhoneControl phone = Show(new PhoneControl(1));
            string[] numbers = { NewNumber(), NewNumber(), NewNumber() };
            Get<TextBox>(phone, "txtMobile").Text = numbers[0];
            Get<TextBox>(phone, "txtOffice").Text = numbers[1];
            Get<TextBox>(phone, "txtHome").Text = numbers[2];
            Assert.Equal("保存成功!", Modal(Get<Button>(phone, "btnSave").PerformClick));
            MeetingControl meeting = Show(new MeetingControl());
            Assert.Equal(numbers, new[] { "radMobile", "radOffice", "radHome" }.Select(name => Get<RadioButton>(meeting, name).Text));
        }

        [Fact]
        public void PickedContactFillsTheNumberBoxOfItsButton()
        {
            PutInAddressControl put;
            string mobile = NewNumber();
            // The import's message is ignored; only the contact it creates matters here.
            Import(".csv", mobile, out put);
            MeetingControl meeting = Show(new MeetingControl());
            // btnAdd comes first, so the second number row and its btnMob2 picker are available.
            Get<Button>(meeting, "btnAdd").PerformClick();
            Modal(Get<Button>(meeting, "btnMob2").PerformClick, picker =>
            {
                ListView list = Get<AddressBookControl>(picker, "book").listCont;
                list.Items.Cast<ListViewItem>().Single(item => item.SubItems[1].Text == mobile).Selected = true;
                // OnItemActivate is protected, so it is invoked through reflection to act as if
                // the user activated the selected row.
                typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            });
            Assert.Equal(mobile, Get<TextBox>(meeting, "txtmob2").Text);
            // Only the box that belongs to the clicked button is filled; the first box stays
            // empty.
            Assert.Equal("", Get<TextBox>(meeting, "txtmob1").Text);
        }
    }
}
