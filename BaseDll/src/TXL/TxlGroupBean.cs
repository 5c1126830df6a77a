/*
 * Address-book data classes: groups and contacts inherit PageBean for paged listing, and the CSV
 * record links an uploaded file path to a group.
 */
namespace BaseDll.Mode.TXL
{
    /// <summary>
    /// 通讯录分组
    /// </summary>
    public class TxlGroupBean : PageBean
    {
        /// <summary>
        /// An int here but a string in the contact and CSV classes, so matching groups to contacts
        /// needs a conversion.
        /// </summary>
        public int GroupId;
        public string Account;
        public string GroupName;
    }

    /// <summary>
    /// 通讯录联系人
    /// </summary>
    public class TxlContBean : PageBean
    {
        public string Contid;
        public string Account;
        /// <summary>
        /// 分组ID，"0" 为全部分组
        /// </summary>
        public string GroupId;
        public string Name;
        public string Mobile;
    }

    /// <summary>
    /// 上传的通讯录CSV文件
    /// </summary>
    public class TxlCSVFileBean
    {
        public string Account;
        public string FilePath;
        public string GroupId;
    }
}
