/*
 * Builds a two-column contact list and fills it once, in the constructor, from the first page of
 * up to 1000 contacts that AddressUtil returns for the group; a null result leaves it empty.
 */
using System.Windows.Forms;
using BaseDll.Mode.TXL;

namespace UI.Views.AddressViews
{
    /// <summary>
    /// 通讯录：显示一个分组的联系人，"0" 为全部分组
    /// </summary>
    public class AddressBookControl : UserControl
    {
        /// <summary>
        /// Public so AddressList can hook ItemActivate and read the selected row.
        /// </summary>
        public ListView listCont = new ListView();

        public AddressBookControl(string groupid)
        {
            listCont.View = View.Details;
            listCont.FullRowSelect = true;
            listCont.Dock = DockStyle.Fill;
            listCont.Columns.Add("姓名", 160);
            listCont.Columns.Add("手机号码", 160);
            this.Controls.Add(listCont);
            var list = AddressUtil.GetTxlContPage(groupid, 1, 1000);
            if (list != null)
            {
                foreach (TxlContBean cont in list)
                {
                    listCont.Items.Add(new ListViewItem(new string[] { cont.Name, cont.Mobile }));
                }
            }
        }
    }
}
