/*
 * Writes each message as one line on standard error, prefixed with the local time to the
 * millisecond, the level and the name fixed at construction; all three levels are always written.
 */
using System;

namespace BaseDll.Service.File
{
    /// <summary>
    /// 日志服务：每行写出时间、级别和日志名
    /// </summary>
    public class LogService
    {
        private string name;

        public LogService(string name)
        {
            this.name = name;
        }

        public void Debug(string msg) { Write("DEBUG", msg); }

        public void Warn(string msg) { Write("WARN", msg); }

        public void Error(string msg) { Write("ERROR", msg); }

        private void Write(string level, string msg)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " [" + name + "] " + msg);
        }
    }
}
