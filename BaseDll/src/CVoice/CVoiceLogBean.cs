/*
 * Each row is one call record with caller and called numbers, voice type and content, call and
 * ring times, billed duration and fee, status, ids and a release reason. Times are kept as
 * strings, CostTime as an int, and CostFee as a decimal, so fees keep exact decimal values. Status
 * is a plain string, so the codes listed in its comment are not enforced by the type.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceLogBean : PageBean
    {
        public string Id;                               //'自增ID',         
        public string Account;                          //'账号'     
        public string SrcCallNum;                       //'主叫号码'      
        public string DestCallNum;                      //'被叫号码'      
        public string VoiceType;                        //'语音类型(验证码=1，通知类=4)'     
        public string VoiceContent;                     //'语音内容'        
        public string StartTime;                        //'拨打开始时间'       
        public string EndTime;                          //'拨打结束时间'     
        public int CostTime;                            //'计费时长'      
        public decimal CostFee;                         //'通话费用'    
        public string PushKey;                          //'客户数据推送KEY'      
        public string Status;                           //'状态(101=经异步回调发送失败、100=发送成功、102=已发送但未异步回调)'    
        public string VoiceId;                          //'语音ID'
        public string Demo;                             //'备注'    
        public string SpId;                             //填写浏览器生成的UUID
        public string SessionId;                        //'平台生成的唯一的ID'
        public string StartRingTime;                    //'振铃开始时间'
        public string EndRingTime;                      //'振铃结束时间'
        public string UpPara11;                             //'预留1'
        public string UpPara;                               //'预留'
        public string ReleaseReason;                        //'失败原因'


    }
}
