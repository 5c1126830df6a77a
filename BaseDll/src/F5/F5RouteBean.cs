/*
 * Plain data records with no behavior: RmiServerBean holds an indexed server address and status,
 * and F5RouteBean holds an account, an IP address, and service and action names.
 */
namespace BaseDll.Mode.F5
{
    public class RmiServerBean
    {
        public int Indx;
        public string ServerAddr;
        public int RmiStatus;
    }

    public class F5RouteBean
    {
        public int Indx;            
        public string Account;      
        public string IPAddr;	    
        public string ServiceName;  
        public string ActionName;   
        public int RmiIndx;
    }
}
