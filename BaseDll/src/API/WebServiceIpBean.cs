/*
 * Data record tying an account to an IP and a creation time, plus PageBean's paging fields.
 */
namespace BaseDll.Mode.API
{
    public class WebServiceIpBean : PageBean
    {
        public string Id;                                            
        public string Account;                      
        public string Ip;                               
        public string Createtime;               
                    
    }
}
