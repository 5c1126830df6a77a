/*
 * Gathers the shared constants that the program passes around as status codes, action names,
 * service names, binary tag identifiers, SMS source kinds and SMS step names. Each static class
 * holds only const fields, so there is no state to share and no call order to keep. C# copies
 * const values into every assembly that uses them at compile time, so a changed value reaches
 * other assemblies only after they are rebuilt. Status values mix numeric strings with Chinese
 * message text, and PaasStatus uses ints, so every comparison has to use the matching type and the
 * exact text.
 */
namespace BaseDll.Base.Def
{
    /// <summary>
    /// Result codes carried as strings. The numeric ones are grouped by prefix: 1000xx for
    /// parameter and format problems, 1100xx for HTTP failures, 2000xx for enterprise, 3000xx for
    /// user and record problems, and 9000xx for function, route and network failures. Other entries
    /// hold message text directly instead of a number.
    /// </summary>
    public static class ConstStatus 
    {

        /// <summary>
        /// Success is the text "0", unlike PaasStatus.Success, which is the integer 0. It is
        /// compared as a string, so "00" or " 0" would not count as success.
        /// </summary>
        public const string Success = "0";
        /// <summary>
        /// Unknow holds a Chinese message rather than a numeric code, so code that parses these
        /// statuses as numbers has to cope with non-numeric values.
        /// </summary>
        public const string Unknow = "未知异常";
        public const string Func_NotFound = "900001";
        public const string Func_Exception = "900002";
        public const string Route_GetError="900003";
        public const string Sys_NetError = "900004";
        /// <summary>
        /// 参数错误
        /// </summary>
        public const string Param_Null = "100001";
        /// <summary>
        /// Param_Empty through MsgType_NotMatch continue the parameter run one step at a time after
        /// Param_Null's 100001.
        /// </summary>
        public const string Param_Empty = "100002";
        public const string Param_ServiceNotExist = "100003";
        public const string Param_ActionNotExit = "100004";
        public const string Jason_ConvertErr = "100005";
        public const string Xml_ConvertErr = "100006";
        /// <summary>
        /// MsgType_NotMatch, 100007, ends the unbroken run that starts at 100001; the next numeric
        /// code in this group is Param_Error, 100009.
        /// </summary>
        public const string MsgType_NotMatch = "100007";

          /// <summary>
          /// Ip_Not_Illegal is a text value, so it is matched by exact string and falls outside the
          /// numeric 1000xx range even though it sits among those codes.
          /// </summary>
          public const string Ip_Not_Illegal = "ip地址非法";
          public const string Param_Error = "100009";

        /// <summary>
        /// KeyWord and Content_Empty carry the parameter group on to 100010 and 100011.
        /// </summary>
        public const string KeyWord = "100010";
        public const string Content_Empty = "100011";

        /// <summary>
        /// 系统处理错误
        /// </summary>
        public const string Http_PostErr = "110000";
        /// <summary>
        /// HTTP errors count up from 110000, one per operation: post, then file download, then get.
        /// </summary>
        public const string Http_DownLoadFileErr = "110001";
        public const string Http_GetErr = "110002";

        /// <summary>
        /// 企业处理错误
        /// </summary>
        public const string Ent_NOTExist = "200000";
        /// <summary>
        /// Code_NotExist here is 200001, while Code_AddError in the user group is 300004; the
        /// prefix, not the word Code in the name, decides which group a code belongs to.
        /// </summary>
        public const string Code_NotExist = "200001";
        public const string Sinature_NotEquals = "200002";
        public const string Ent_AlreadyExist = "200003";

        /// <summary>
        /// 用户处理错误
        /// </summary>
        public const string User_ADDError = "300000";
        /// <summary>
        /// User codes run from 300000 through 300011 with no gaps, so each new user code would take
        /// the next value after 300011.
        /// </summary>
        public const string User_NotExist = "300001";
        public const string User_UpdateError = "300002";
        public const string User_GetError = "300003";
        public const string Code_AddError = "300004";

        public const string User_BindRecordNotExit = "300005"; //绑定记录不正确
        public const string User_DecryptErr = "300006";       //解密失败
        public const string User_RouteErr = "300007";       //获取路由失败
        public const string User_AccountErr = "300008";       //获取用户账户失败
        public const string WX_InnerErr = "300009";       //网站内部错误
        /// <summary>
        /// Record_NotExist and User_LoginErr have no trailing note; they continue the user sequence
        /// at 300010 and 300011.
        /// </summary>
        public const string Record_NotExist = "300010";
        public const string User_LoginErr = "300011";

       
        #region 通用Status
        /// <summary>
        /// From here on the status values are human-readable text, so each constant's wording is
        /// also its identity: editing the text changes the value that callers compare against.
        /// VoiceSubmitSuccess is the only value in this region written in English.
        /// </summary>
        public const string VoiceSubmitSuccess = "ChannelSending";
        /// <summary>
        /// The three mobile statuses describe an invalid number, a blacklisted number and sending
        /// too often.
        /// </summary>
        public const string Mobile_Err = "手机号码无效";
        public const string Mobile_Black = "黑名单";
        public const string Mobile_Hurry = "发送过于频繁";

        /// <summary>
        /// The three account statuses cover a missing account, an account in an abnormal state and
        /// a wrong password.
        /// </summary>
        public const string User_AccountNotExist = "账户不存在";
        public const string User_StatusError = "账户状态异常";
        public const string User_PwdError = "账户密码错误";

        /// <summary>
        /// Fee_ParamNull has the same wording as the summary above Param_Null, but Param_Null's
        /// value is "100001", so the two constants never compare equal.
        /// </summary>
        public const string Fee_ParamNull = "参数错误";
        public const string Fee_AccountNull = "计费用户不存在";
        public const string Fee_CountError = "费用计算失败";
        public const string Fee_NotEnough = "费用不足";
        public const string SubFee_Error = "扣费失败";
        /// <summary>
        /// Cmd_NotExist holds text about a wrong fee-deduction type, so it should be used by its
        /// value rather than by its name.
        /// </summary>
        public const string Cmd_NotExist = "扣费类型错误";

        /// <summary>
        /// The product statuses separate a wrong product type, a wrong product, a missing product,
        /// a wrong package and a wrong product state.
        /// </summary>
        public const string ProductType_Error = "产品类型错误";
        public const string Product_Err = "产品错误";
        public const string Product_NotExist = "产品不存在";
        public const string Package_Err = "套餐错误";
        public const string Proudct_Status_Err = "产品状态错误";

        /// <summary>
        /// The order statuses cover duplicate or wrong order numbers, timestamp and signature
        /// mismatches, wrong fee values, missing orders and abnormal order state. OrderReserved
        /// marks an amount that was already returned, and ReserveFeeErr a return above the maximum
        /// amount.
        /// </summary>
        public const string OrderNOExists = "订单号已经存在";
        public const string TimeTicksErr = "时间戳错误";
        public const string SignErr = "签名错误";
        public const string OrderNOErr = "订单号错误";
        public const string FeeValueErr = "费用错误";
        public const string OrderNotExists = "订单不存在";
        public const string OrderStatErr = "订单状态异常";
        public const string OrderReserved = "已返还金额";
        public const string ReserveFeeErr = "返还金额超过最大金额";

        #endregion
    }

    /// <summary>
    /// Action names, grouped by feature under the banner comments. Most values are lowercase, but
    /// SC_SendSms, SC_GetSms and the RECHARGE_ entries use mixed case, so a case-sensitive
    /// comparison must use their exact spelling.
    /// </summary>
    public static class ConstActionType
    {
        public const string ACTIVETEST = "activetest";
        public const string WXCheckUrl = "checkurl";
        public const string WXGETRSP = "getrsp";     
        public const string WXADDENT = "addenterprise";
        public const string WXSENDMSG = "sendmsg";
        public const string WXGETCODE = "getcode";
        public const string WXCREATEMENU = "createmenu";
        public const string WXDELMENU = "delmenu";
        public const string WXAPPUSERUPDATE = "updateappuser";
        public const string WXGETACCESSTOKEN= "getaccesstoken";
 //*********短信*********************************************************

        public const string SC_SendSms = "SCSendSms";
        public const string SC_GetSms = "GetSendSMS";
        /// <summary>
        /// SCGETRSP's value is "scsms", which differs from both its name and the other SC_ values;
        /// callers see only the value.
        /// </summary>
        public const string SCGETRSP = "scsms";

        public const string SMSGETMTLOGLIST = "getmtloglist";
        public const string SMSGETMTLOGPAGE = "getmtlogpage";
        public const string SMSGETMOLOGPAGE = "getmologpage";
        public const string SMSGETMTLOGROWNUM = "getmtlogrownum";
        public const string SMSRESENDBYID = "resendsmsbyid";
        public const string SMSRESENDAllFLUNK = "resendallflunk";
        public const string SMSINITSENDPAGE = "initsendsmspage";       
        public const string USERGETTBLACCOUNT = "gettblaccount";   

        /// <summary>
        /// SMSSEND and SMSSENDALI differ only by the "ali" suffix in their values, so a prefix test
        /// on "sendsms" would catch both, while exact comparison keeps them apart.
        /// </summary>
        public const string SMSSUBMIT = "submitsms";
        public const string SMSSEND = "sendsms";
        public const string SMSSENDALI = "sendsmsali";
        public const string SMSGETCOUNTSTATUS = "getcountstatus";
        public const string SMSGETSINGLESMS = "getsinglesms";
        public const string SMSGETMTLOGBYID = "getmtlogbyid";
        public const string SMSGETCLOCKINGPAGE = "getclockingpage";
        public const string SMSMTSENDERRORPAGE = "getmtsenderrorpage";
        public const string SMSMTSENDERRORSEND = "mtsenderrorsend";
        public const string SMSMTSENDERRORNOTSEND = "mtsenderrornotsend";
        public const string SMSSIGNLIST = "getsmssignlist";
        public const string SMSSIGNCREATE = "smssigncreate";
        public const string SMSDELETEMOLOG = "deletesmsmolog";
        public const string SMSSAVESMSPAGE = "getsavesmspage";

        public const string SMSBLACKCONTENTANDUSERPAGE = "getblackcontentanduserpage";
        public const string SMSSINGLEBLACKCONTENT = "getsingleblackcontent";
        public const string SMSBUSONGBLACKCONTENT = "busongsmsblackcontent";
        public const string SMSNOTSENDBLACKCONTENT = "notsendsmsblackcontent";
        public const string SMSUPDATESINGLEBLACKCONTENT = "updatesinglesmsblackcontent";
        public const string SMSBATCHBLACKCONTENT = "batchsmsblackcontent";

 //*********用户*********************************************************
        public const string USERLOGIN = "login";
        public const string USERLOGOUT = "logout";
        public const string USERLOGOFFICE = "loginoffice";
        public const string USERINFO = "getuserinfo";
        public const string USERUPDATEINFO = "updateuserinfo";
        public const string USERUPDATEEMAIL = "updateuseremail";
        public const string USERSENDMOBILEDATE = "sendmobiledate";
        public const string USERCHECKMOBILEDATE = "checkmobiledate";
        public const string USERSETPWD = "setuserpwd";
        public const string USERSINGLE106 = "getsingleuser106";
        public const string USERUPDATE106 = "updateuser106";
        public const string USERDELETE106 = "deleteuser106";
        public const string USERADD106 = "adduser106";
        public const string USERPACKAGESHOW = "getuserpackageshow";
        public const string USERXPAYSUCCESSPAGE = "getuserxpaysuccesspage";
        public const string USERPACKAGETD = "userpackagetd";
        public const string USERPACKAGEXD = "userpackagexd";
        public const string USERPACKAGEDG = "userpackagedg";
        public const string USERACCOUNT = "getuseraccount";
        public const string USERCHARGEACCOUNT = "userchargeaccount";

        public const string USERSINGLEACCOUNT = "getsingleuseraccount";

        public const string USERREG = "userreg";
        public const string USERFLASHFEE = "userflashfee";

	 //*********通讯录********************************************************
        public const string TXLCONTPAGE = "gettxlcontpage";
        public const string TXLSINGLECONT = "getsingletxlcont";
        public const string TXLGROUPLIST = "gettxlgrouplist";
        public const string TXLSINGLEGROUP = "getsingletxlgroup";
        public const string TXLUPDATECONT = "updatetxlcont";
        public const string TXLADDCONT = "addtxlcont";
        public const string TXLDELETECONT = "deletetxlcont";
        public const string TXLUPDATEGROUP = "updatetxlgroup";
        public const string TXLADDGROUP = "addtxlgroup";
        public const string TXLDELETEGROUP = "deletetxlgroup";
        public const string TXLADDCSVFILE = "addtxlcsvfile";  
        public const string TXLCONTMPHONE = "gettxlcontmphone";

 //*********提醒提示短信********************************************************
        public const string TIXINGPAGE = "gettixingpage";
        public const string TIXINGSINGLE = "getsingletixing";
        public const string TIXINGADD = "addtixing";
        public const string TIXINGUPDATE = "updatetixing";
        public const string TIXINGDELETE = "deletetixing";
        public const string TIXINGTYPELIST = "gettixingtypelist";
        public const string TIXINGTYPEADD = "addtixingtype";
        public const string TIXINGTYPEUPDATE = "updatetixingtype";
        public const string TIXINGTYPEDELETE = "deletetixingtype";

//***************待办*******************************
        public const string DAIBANPAGE = "getdaibanpage";
        public const string DAIBANSINGLE = "getsingledaiban";
        public const string DAIBANADD = "adddaiban";
        public const string DAIBANUPDATE = "updatedaiban";
        public const string DAIBANDELETE = "deletedaiban";
 //***************邮件服务*********************************************************
        public const string EMAILLOGPAGE = "getemailpage";
        public const string INITSENDEMAILPAGE = "initsendemailpage";
        public const string EMAILSEND = "sendemail";
        public const string EMAILSINGLELOG = "getsingleemaillog";
        public const string EMAILLOGUPDATE = "updateemaillog";


        public const string EMAILCONFIG = "getemailconfig";
        public const string EMAILCONFIGUPDATE = "updateemailconfig";

        public const string FAXSEND = "faxsend";
   
  //***************实时会议*********************************************************
        public const string MEETINGINITPAGE = "initmeetingpage";
        public const string MEETINGSEND = "sendmeeting";
        public const string MEETINGSENDCLOCKING = "sendmeetingclocking";
        public const string MEETINGGETONLINE = "getonlinemeeting";
        public const string MEETINGHISTORYPAGE = "gethistorymeetingpage";
        public const string MEETINGHISTORYINFO = "gethistorymeetinginfo";
        public const string MEETINGRESEND = "resendmeeting";
        public const string MEETINGCLOCKING = "getmeetingclocking";
        public const string MEETINGCLOCKINGCLOSE = "closemeetingclocking";
        public const string MEETINGCLOCKINGCLOSEANDSENDSMS = "closemeetingclockingandsendsms";
        public const string MEETINGTYPE = "getmeetingtype";
        public const string MEETINGSINGLETYPE = "getsinglemeetingtype";
        public const string MEETINGADDTYPE = "addmeetingtype";
        public const string MEETINGUPDATETYPE = "updatemeetingtype";
        public const string MEETINGDELETETYPE = "deletemeetingtype";
        public const string MEETINGADDCOUNT = "addmeetingcount";
        public const string MEETINGUPDATECOUNT = "updatemeetingcount";
        public const string MEETINGDELETECOUNT = "deletemeetingcount";
        public const string MEETINGGETCOUNT = "getmeetingcount";
        public const string MEETINGGETPWD = "getmeetingpwd";
        public const string MEETINGUPDATEPWD = "updatemeetingpwd";
     //***************回呼*********************************************************
        public const string DIALINITPAGE = "initdialpage";
        public const string DIALMOHNUM = "getdialmohnum";
        public const string DIALUPDATEMOHNUM = "updatedialmohnum";
        public const string DIALSEND = "senddialphone";
        public const string DIALDETAILBILLPAGE = "getdialdetailbillpage";
        public const string CHECKMOHNUM = "checkmohnum";
        public const string DIALADDALLRECORD = "adddialallrecord";
        public const string SINGLELAIDIANCONFIG = "getsinglelaidianconfig";
        public const string SINGLELUYINCONFIG = "getsingleluyinconfig";
        public const string MOBILECITYCODE = "getmobilecitycode";
     //***************彩信*********************************************************
        public const string MMSLOGPAGE = "getmmslogpage";
        public const string MMSLOGDELETE = "deletemmslog";
        public const string MMSTREPAGE = "getmmstrepage";
        public const string MMSTREDELETE = "deletemmstre";

        public const string MMSINITSENDPAGE = "initsendmmspage";
        public const string MMSSEND = "sendmms";
        public const string MMSDRAFTPAGE = "getmmsdraftpage";
        public const string MMSDRAFTDELETE = "deletemmsdraft";
        public const string MMSRESENDBYLOG = "resendmmsbylog";
        public const string MMSRESENDBYDRAFT = "resendmmsbydraft";

         //*****************营销语音*************************************************
        public const string MARKETVOICEWAVCONFIGPAGE = "getmarketvoicewavconfigpage";
        public const string MARKETVOICEWAVCONFIGADD = "addmarketvoicewavconfig";
        public const string MARKETVOICEWAVCONFIGUPDATE = "updatemarketvoicewavconfig";
        public const string MARKETVOICEWAVCONFIGSETDEFAULT = "setmarketvoicewavconfigdefault";

        public const string MARKETVOICEDETAILBILLPAGE = "getmarketvoicedetailbillpage";
        public const string MARKETVOICEDETAILBILLNUM = "getmarketvoicedetailbillnum";
        public const string MARKETVOICEDETAILBILLLIST = "getmarketvoicedetailbilllist";
        public const string MARKETVOICEPAGE = "getmarketvoicepage";
        //*****************语音短信*************************************************
        public const string VOICESMSINITPAGE = "initvoicesmspage";
        public const string VOICESMSSEND = "sendvoicesms";
        public const string VOICESMSDETAILBILLPAGE = "getvoicesmsdetailbillpage";


        //*****************跨地短呼*************************************************
        public const string KDDSCDXLIST = "getscdxlist";
        public const string KDDSCDXPL = "scdxpl";
        //*****************leamsg**
        public const string LEAMSGPAGE = "getleamsgpage";
        //*****************OG_SERVICE*****
        public const string F5GETROUTER = "getroute";
        public const string F5REGVOICE = "regvoice";
        //*****************公共服务平台*************************************************
        public const string VOICESTATUSSMS = "sendvoicesmsstatus";
        public const string VOICEGETSMS = "getvoicesms";
        public const string CVOICEGETCONTENTPATH = "getcvoicecontentpath";
        public const string CVOICEADDCONTENTPATH = "addcvoicecontentpath";

        public const string CVOICESUBFEE = "cvoicesubfee";
        public const string CVOICESINGLEENDKEYCONFIG = "getsinglecvoiceendkeyconfig";
        public const string CVOICESINGLETXCALLERNUM = "getsinglecvoicetxcallernum";
        public const string CVOICERANDOMSRCCALLNUM = "getrandomsrccallnum";
        public const string CVOICESINGLETTS = "getsinglecvoicetts";
        public const string CVOICEWAVPATH = "getcvoicewavpath";
        public const string CVOICETSCONTENT= "getcvoicetscontent";
        public const string CVOICEBLACKMOBILE = "getcvoiceblackmobile";
        public const string CVOICEDESTCALLNUM = "getcvoicedestcallnum";
        public const string CVOICEADDVERIFYPHONE = "addcvoiceverifyphone";

		//*****************企业管理*************************************************
        public const string ENTERPRISEPAGE = "getenterprisepage";
        public const string ENTERPRISESINGLE = "getsingleenterprise";
        public const string ENTERPRISEADDORUPDATE = "addorupdateenterprise";
        //*****************充值服务*************************************************
        public const string RECHARGE_FEE = "RECHARGE_Fee";
        public const string RECHARGE_FLOW = "RECHARGE_Flow";
        public const string RECHARGE_CONFIRM = "RECHARGE_Confirm";
    }
    /// <summary>
    /// Service names. All twenty values differ, and several differ from their constant names (SYS
    /// is "SYSTEM", SMS_CENTER is "SmsCenter"). "SMS", "SmsCenter" and "SMS_SC" are three separate
    /// services, so a prefix or case-insensitive test on "SMS" would merge them.
    /// </summary>
    public static class ConstServiceType
    {
        public const string WX_SERVICE = "WEIXIN";
        public const string SMS_SERVICE = "SMS";
        public const string SMS_CENTER = "SmsCenter";
        public const string VOICE_SERVICE = "VOICE";
        public const string SMS_SC_SERVICE = "SMS_SC";
        public const string USER_SERVICE = "USER";
        public const string TXL_SERVICE = "TXL";
        public const string SYNC_DATA = "SYNCDATA";
        public const string KT_SERVICE = "KINGTIME";
        public const string EMAIL_SERVICE = "EMAIL";
        public const string FAX_SERVICE = "FAX";
        public const string MEETING_SERVICE = "MEETING";
        public const string DIAL_SERVICE = "DIAL";
        public const string MMS_SERVICE = "MMS";
        public const string MARKETVOICE_SERVICE = "MARKETVOICE";
        public const string KDD_SERVICE = "KDD";
        public const string SYS = "SYSTEM";
        public const string CVOICE_SERVICE = "CVOICE";
        public const string ENTERPRISE_SERVICE = "ENTERPRISE";
        public const string RECHARGE = "RECHARGE";
    }
    /// <summary>
    /// Integer result codes for packing and unpacking a message head and body: 0 is success and the
    /// errors run from 1001 to 1005. They are ints, unlike the string codes in ConstStatus.
    /// </summary>
    public static class PaasStatus
    {
        public const int Success = 0;
        
        public const int HeadPackErr = 1001;
        public const int HeadLength = 1002;
        public const int HeadUnPackErr = 1003;
        public const int BodyUnPackErr = 1004;
        public const int BodyPackErr = 1005;
    }
    /// <summary>
    /// Unsigned 32-bit tags in which the upper 16 bits pick a group and the lower 16 bits pick an
    /// item. Client_ReqData = 0x00000002 is group 0, item 2, and S_IP = 0x00020001 is group 2, item
    /// 1.
    /// </summary>
    public static class TlvType
    {
        public const uint Client_IP = 0x00000001;
        public const uint Client_ReqData = 0x00000002;

        /// <summary>
        /// I_IP, S_IP and H_IP take groups 1 to 3 with the same lower half as Client_IP, so the IP
        /// tags are told apart only by their upper 16 bits.
        /// </summary>
        public const uint I_IP = 0x00010001;

        public const uint S_IP = 0x00020001;

        public const uint H_IP = 0x00030001;
    }
    /// <summary>
    /// Kinds of SMS source. Each value is spelled exactly like its constant name, so the stored
    /// text and the name match character for character.
    /// </summary>
    public static class SmsSrcType
    {
        public const string DB = "DB";
        public const string WebApi = "WebApi";
        public const string WebService_Net_IIS = "WebService_Net_IIS";
        public const string Http_Net_IIS = "Http_Net_IIS";
        public const string Https_Net_IIS = "Https_Net_IIS";
        public const string Http_Java_Tomcat = "Http_Java_Tomcat";
        public const string Http_Net_Self = "Http_Net_Self";
        public const string Remoting = "Remoting";
    }
    /// <summary>
    /// Lowercase step names. Send, Sending and SendFail are three separate values, so "send" does
    /// not equal "sending", and a prefix test on "send" would match all three.
    /// </summary>
    public static class SmsStep
    {
        public const string Receive = "receive";
        public const string Check = "check";
        public const string Fee = "fee";
        public const string Send = "send";
        public const string Sending = "sending";
        public const string SendFail = "sendfail";
    }
}
