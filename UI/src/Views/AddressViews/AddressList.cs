/*
 * Dialog that shows all groups' contacts and, when a row is activated, raises SendEvent with its
 * second column, then closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using UI.Views.AddressViews;

namespace UI
{
    /// <summary>
    /// 从通讯录选择号码：双击联系人发出其手机号码并关闭
    /// </summary>
    public class AddressList : Form
    {
        public delegate void Message(string mobile);

        public event Message SendEvent;

        private AddressBookControl book = new AddressBookControl("0");

        public AddressList()
        {
            this.Text = "通讯录";
            this.Size = new System.Drawing.Size(360, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            book.Dock = DockStyle.Fill;
            book.listCont.ItemActivate += new EventHandler(listCont_ItemActivate);
            this.Controls.Add(book);
        }

        private void listCont_ItemActivate(object sender, EventArgs e)
        {
            if (SendEvent != null)
            {
                // SubItems[1] depends on AddressBookControl adding its columns as Name, then
                // Mobile.
                SendEvent(book.listCont.SelectedItems[0].SubItems[1].Text);
            }
            // DialogResult is set whether or not anyone subscribed, so a ShowDialog caller sees OK
            // here either way.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
