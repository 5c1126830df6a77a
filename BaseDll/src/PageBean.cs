using System.Data.SqlClient;
using BaseDll.Service.File;


namespace BaseDll.Mode
{
    /// <summary>
    /// Paging fields inherited by the list beans below, so one query bean carries both its filters
    /// and its page window.
    /// </summary>
    public class PageBean
    {
        /// <summary>
        /// 每页显示几行数据
        /// </summary>		
        public int PageSize;

        /// <summary>
        /// 当前为总行数的第几行
        /// </summary>
        public int CurrentPage;
        
    }
}
