/*
 * Shows the account's caller numbers: the constructor fetches them with DIALMOHNUM and the save
 * button sends the trimmed boxes with DIALUPDATEMOHNUM. Both use Post, which wraps the MOHNumBean
 * as the only, Base64-encoded jasonArr item of a dial-service BaseMOBean carrying the token, posts
 * it to PaasUrl plus /api/Paas/GetRsp and parses the reply into a BaseMTBean, or null.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.User;
using UI.Base;

namespace UI.Views.VoiceViews.PhoneViews
{
    /// <summary>
    /// 电话设置页；showType 1 为主叫号码设置：显示并保存账号的手机、办公、住宅主叫号码
    /// </summary>
    public class PhoneControl : UserControl
    {
        private TextBox txtMobile = new TextBox();
        private TextBox txtOffice = new TextBox();
        private TextBox txtHome = new TextBox();
        private Button btnSave = new Button();

        public PhoneControl(int showType)
        {
            this.BackColor = Color.White;
            string[] names = { "手机号码:", "办公号码:", "住宅号码:" };
            TextBox[] boxes = { txtMobile, txtOffice, txtHome };
            for (int i = 0; i < boxes.Length; i++)
            {
                // Labels sit 3 pixels below their boxes: the second row has its label at y 78 and
                // its box at y 75.
                this.Controls.Add(new Label { Text = names[i], Location = new Point(40, 43 + 35 * i), AutoSize = true });
                boxes[i].Location = new Point(120, 40 + 35 * i);
                boxes[i].Size = new Size(200, 23);
                this.Controls.Add(boxes[i]);
            }
            btnSave.Text = "保  存";
            btnSave.Location = new Point(120, 150);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(btnSave);

            MOHNumBean bean = new MOHNumBean();
            bean.Account = PublicConst.Account;
            BaseMTBean basemt = Post(ConstActionType.DIALMOHNUM, bean);
            // Boxes are filled only for a parsed reply with Success status and exactly one item;
            // otherwise they stay empty.
            if (basemt != null && ConstStatus.Success.Equals(basemt.status) && basemt.jasonArr.Length == 1)
            {
                // The reply item is parsed as plain JSON, not Base64 as in the request; ref
                // replaces bean, with null when parsing fails.
                StringHelper.JsonToObj(basemt.jasonArr[0], ref bean);
                if (bean != null)
                {
                    txtMobile.Text = bean.Mobilenum;
                    txtOffice.Text = bean.Officenum;
                    txtHome.Text = bean.Homenum;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MOHNumBean bean = new MOHNumBean();
            bean.Account = PublicConst.Account;
            bean.Mobilenum = txtMobile.Text.Trim();
            bean.Officenum = txtOffice.Text.Trim();
            bean.Homenum = txtHome.Text.Trim();
            BaseMTBean basemt = Post(ConstActionType.DIALUPDATEMOHNUM, bean);
            MessageBox.Show(basemt != null && ConstStatus.Success.Equals(basemt.status) ? "保存成功!" : "保存失败，请稍候再试！");
        }

        private static BaseMTBean Post(string actionName, MOHNumBean bean)
        {
            string jsonStr = string.Empty;
            StringHelper.ObjToJson(bean, ref jsonStr);
            BaseMOBean basemo = new BaseMOBean();
            basemo.actionName = actionName;
            basemo.serviceName = ConstServiceType.DIAL_SERVICE;
            basemo.jasonUser = PublicConst.Token;
            // UTF-8 then Base64: "{}" is the bytes 7B 7D and goes out as "e30=".
            basemo.jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonStr)) };
            string moJson = string.Empty;
            string mtJson = string.Empty;
            string status = string.Empty;
            StringHelper.ObjToJson(basemo, ref moJson);
            // PaasUrl must lack a trailing slash; status is not examined, and a failed POST leaves
            // mtJson null, which JsonToObj turns into a null basemt.
            HttpHelper.Post(PublicConst.PaasUrl + "/api/Paas/GetRsp", moJson, out mtJson, out status);
            BaseMTBean basemt = null;
            StringHelper.JsonToObj(mtJson, ref basemt);
            return basemt;
        }
    }
}
