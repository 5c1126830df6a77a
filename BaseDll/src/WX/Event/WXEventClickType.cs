/*
 * Holds the key strings for menu click events, covering phone, meeting and fax calls, account and
 * new-password actions, mobile binding and contact sync; every value starts with "myvo_" and must
 * be matched exactly.
 */
namespace BaseDll.Mode.WX.Event
{
    public static class WXEventClickType
    {
        public const string Phone = "myvo_call_phone";
        public const string Meeting = "myvo_call_meeting";
        public const string Fax = "myvo_call_fax";

        public const string Account = "myvo_my_account";
        public const string ForgetPwd = "myvo_my_newpwd";

        public const string BindMobile = "myvo_bind_inputmobile";
        public const string Bind_Code = "myvo_bind_inputcode";

        public const string Contract_Sync = "myvo_contract_sync";
        public const string Contract_Upload = "myvo_contract_search";
    }
}
