/*
 * Plain data record holding an account, an authorization code, operation type, dates, a notice
 * int, a mobile notice, IP, port and network type, plus PageBean's paging fields.
 */
namespace BaseDll.Mode.API
{
    public class WebServiceAuthorizationCodeBean : PageBean
    {
        public int Id;                     
        public string Account;            
        public string Authorizationcode;              
        public string Opttype;              
        public string Createdate;             
        public int Feeusenotice;                
        public string Feecreatetime;         
        public string Mobilenotice;               
        public string Ip;                
        public string Port;               
        public string Nettype; 
    }
}
