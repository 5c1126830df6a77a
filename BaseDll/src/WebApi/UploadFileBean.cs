/*
 * Carries an uploaded file's raw bytes with the account, token and service type sent alongside.
 */
namespace BaseDll.Mode.WebApi
{
    /// <summary>
    /// 上传文件
    /// </summary>
    public class UploadFileBean
    {
        public string Account;
        public string Token;
        public string ServiceType;
        public byte[] FileData;
    }
}
