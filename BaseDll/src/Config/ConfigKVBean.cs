/*
 * Plain key/value pair held as two strings, k and v.
 */
using BaseDll.Service.File;

namespace BaseDll.Mode.Config
{
    public class ConfigKVBean
    {
        public string k;
        public string v;
    }
}
