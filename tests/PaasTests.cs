using System;
using System.IO;
using System.Linq;
using System.Text;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.TXL;
using BaseDll.Mode.User;
using BaseDll.Mode.WebApi;
using UI.Base;
using UI.Views.AddressViews;
using UI.Views.UserViews;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's requests against the PaaS stand-in, which tests/run.sh starts.
    /// </summary>
    [Collection("PaaS stand-in")]
    public class PaasTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this undoes any token change an earlier
        /// test made, such as the one in UnknownTokenGetsNothing.
        /// </summary>
        public PaasTests()
        {
            PublicConst.Account = "demo";
            PublicConst.Token = "demo-token";
            PublicConst.PaasUrl = "http://127.0.0.1:18001";
        }

        private static string GroupId(string name)
        {
            // Single throws when the name is missing or repeated, so each test must use a group
            // name no other test creates.
            return AddressUtil.GetTxlGroupList().Single(g => g.GroupName == name).GroupId.ToString();
        }

        [Fact]
        public void GroupsAreAddedRenamedAndDeleted()
        {
            Assert.True(AddressUtil.AddTxlGroup("friends"));
            string id = GroupId("friends");
            Assert.True(AddressUtil.UpdateTxlGroupName(id, "family"));
            Assert.Equal(id, GroupId("family"));
            Assert.True(AddressUtil.DeleteTxlGroupName(id));
            Assert.DoesNotContain(AddressUtil.GetTxlGroupList(), g => g.GroupId.ToString() == id);
            // Once the group is deleted, both rename and delete of its id are expected to fail.
            Assert.False(AddressUtil.UpdateTxlGroupName(id, "x"));
            Assert.False(AddressUtil.DeleteTxlGroupName(id));
        }

        [Fact]
        public void UnknownTokenGetsNothing()
        {
            PublicConst.Token = "wrong";
            Assert.Null(AddressUtil.GetTxlGroupList());
            Assert.False(AddressUtil.AddTxlGroup("x"));
        }

        [Fact]
        public void CsvImportFillsTheContactList()
        {
            AddressUtil.AddTxlGroup("imported");
            string groupId = GroupId("imported");
            // The upload and import as PutInAddressControl sends them.
            UploadFileBean file = new UploadFileBean { Account = "demo", Token = "demo-token", ServiceType = "txlcsv", FileData = Encoding.UTF8.GetBytes("张三,13900000001\n\n李四,13900000002\n") };
            BaseMTBean mt = Post("/api/FileUpload/PostStream", file);
            Assert.True(File.Exists(mt.jasonArr[0]));
            TxlCSVFileBean csv = new TxlCSVFileBean { Account = "demo", FilePath = mt.jasonArr[0], GroupId = groupId };
            string json = null;
            StringHelper.ObjToJson(csv, ref json);
            // The import request carries the token in jasonUser and the Base64 of the CSV bean's
            // JSON as its only argument; status "0" means it succeeded.
            mt = Post("/api/Paas/GetRsp", new BaseMOBean { actionName = "addtxlcsvfile", serviceName = "TXL", jasonUser = "demo-token", jasonArr = new[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) } });
            Assert.Equal("0", mt.status);

            var conts = AddressUtil.GetTxlContPage(groupId, 1, 10);
            Assert.Equal(new[] { "张三", "李四" }, conts.Select(c => c.Name));
            // Group id "0" is queried with a page of 1000 and is expected to include the imported
            // number too.
            Assert.Contains(AddressUtil.GetTxlContPage("0", 1, 1000), c => c.Mobile == "13900000002");
            Assert.Equal("13900000002", AddressUtil.GetSingleTxlCont(conts[1].Contid).Mobile);
            Assert.Null(AddressUtil.GetSingleTxlCont("no-such-id"));
        }

        /// <summary>
        /// Serializes the bean, posts it to the path under PaasUrl and parses the reply; the result
        /// is null when the reply is not JSON.
        /// </summary>
        private static BaseMTBean Post<T>(string path, T bean)
        {
            string json = null, reply, status;
            StringHelper.ObjToJson(bean, ref json);
            HttpHelper.Post(PublicConst.PaasUrl + path, json, out reply, out status, true);
            BaseMTBean mt = null;
            StringHelper.JsonToObj(reply, ref mt);
            return mt;
        }

        [Fact]
        public void User106IsAddedReadAndUpdated()
        {
            // This expects no 106 user to exist beforehand, so it relies on nothing else having
            // added one.
            Assert.Null(UserUtil.GetSingleUser106());
            UserUtil.AddUser106(new User106Bean { Account = "demo" });
            Assert.Equal("demo", UserUtil.GetSingleUser106().Account);
            UserUtil.UpdateUser106(new User106Bean { Account = "demo2" });
            Assert.Equal("demo2", UserUtil.GetSingleUser106().Account);
        }
    }
}
