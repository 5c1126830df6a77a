/*
 * Reads and writes an 8-byte message header made of a 4-byte total length followed by a 4-byte
 * sequence id. On a little-endian host, each value is stored big-endian by reversing the
 * BitConverter bytes in place. Pack grows the caller's buffer when it is too small and, for
 * requests, first takes the next id from a process-wide counter; UnPack reads both values back.
 * Both methods report problems as PaasStatus codes instead of throwing. BaseMotBean sets
 * TotalLength before Pack and uses it after UnPack to bound the body.
 */
using BaseDll.Base.Def;
using BaseDll.Mode;
using BaseDll.Service.File;
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace BaseDll.Mode.Base
{
    public class BaseHead
    {
        #region Class Members
        private static LogService logger = new LogService("BaseHead");

        /// <summary>
        /// When true, Pack replaces SequnceId with a fresh id from the shared counter; when false,
        /// Pack writes whatever SequnceId already holds.
        /// </summary>
        public bool IsRequest { get; set; }

        /// <summary>
        /// Static, so one counter is shared by every BaseHead in the process and concurrent
        /// requests get distinct ids until it wraps.
        /// </summary>
        private static Int32 InnerSeqId = 0;
        #endregion

        #region Constructors

        public BaseHead()
        {
        }

        #endregion

        #region FieldDef

        //header长度
        public const int HeadLength = 8;

        //报文长度(Head+Body)
        public int TotalLength = 0;

        //消息流水号
        public int SequnceId = 0;
        

        #endregion

        #region Functions

        /// <summary>
        /// 序列化报文
        /// </summary>
        /// <param name="indata"></param>
        /// <param name="startPos"></param>
        /// <returns></returns>
        public int Pack(ref byte[] indata, int startPos = 0)
        {
            //参数检查
            if (0 > startPos)
            {
                startPos = 0;
            }
            // A buffer too small for 8 bytes at startPos is replaced by a new array of exactly
            // startPos + 8 bytes that keeps the first startPos bytes; e.g. startPos 4 with a
            // 6-byte buffer gives a 12-byte array. The ref parameter hands the new array back to
            // the caller.
            if (indata == null || (startPos + HeadLength) > indata.Length)
            {
                byte[] tmpdata = null;
                tmpdata = new byte[startPos + HeadLength];
                //保留原始头信息
                if (0 < startPos && indata != null)
                {
                    System.Buffer.BlockCopy(indata,0,tmpdata,0,startPos);
                }
                indata = tmpdata;
            }

            if (IsRequest)
            {
                // A thread that increments past Int32.MaxValue before the reset below gets 0, not a
                // negative id.
                SequnceId = Interlocked.Increment(ref InnerSeqId) & Int32.MaxValue;
                // When the id reaches Int32.MaxValue the counter restarts: for example, counter
                // 2147483646 increments to MaxValue, that id is used once, and the next request
                // gets 1.
                if (Int32.MaxValue == SequnceId)
                {
                    Interlocked.Exchange(ref InnerSeqId, 0);
                }
            }
            //序列化报文头
            try
            {
                int tmpPos = startPos;
                // BitConverter gives host byte order, and the loop below reverses each 4-byte
                // value; for example, TotalLength 20 ends up as 00 00 00 14.
                System.Buffer.BlockCopy(BitConverter.GetBytes(TotalLength), 0, indata, startPos, 4);
                startPos += 4;
                System.Buffer.BlockCopy(BitConverter.GetBytes(SequnceId), 0, indata, startPos, 4);
                startPos += 4;
                //反序，大端存储
                for (int ii = 0; ii < 2; ii++)
                {
                    Array.Reverse(indata, tmpPos, 4);
                    tmpPos += 4;
                }
            }
            catch (Exception ex)
            {
                logger.Warn("Pack Exception:" + ex.Message + " ErrorCode:" + PaasStatus.HeadPackErr);
                return PaasStatus.HeadPackErr;
            }

            return PaasStatus.Success;
        }

        /// <summary>
        /// 反序列化报文
        /// </summary>
        /// <param name="indata"></param>
        /// <param name="startPos"></param>
        /// <returns></returns>
        public int UnPack(byte[] indata, int startPos = 0)
        {
            //参数检查
            if (0 > startPos)
            {
                startPos = 0;
            }
            // At least 8 bytes must remain from startPos, else PaasStatus.HeadLength with nothing read.
            if (indata == null || (startPos + HeadLength) > indata.Length)
            {
                logger.Warn("解析的字节数组，长度不足");
                return PaasStatus.HeadLength;
            }

            //反序列化报文头
            try
            {
                int tmpPos = startPos;
                //反序，转大端存储为小端存储
                for (int ii = 0; ii < 2; ii++)
                {
                    // The reversal happens in the caller's own array, so afterwards those 8 bytes
                    // are in host order, and a second UnPack on the same bytes would read them
                    // wrongly.
                    Array.Reverse(indata, tmpPos, 4);
                    tmpPos += 4;
                }
                // TotalLength is taken as read, with no check against the array length;
                // BaseMotBean uses it as the end of its body loop.
                TotalLength = BitConverter.ToInt32(indata, startPos);
                startPos += 4;
                SequnceId = BitConverter.ToInt32(indata, startPos);
                startPos += 4;

            }
            catch (Exception ex)
            {
                logger.Warn("UnPack Exception:" + ex.Message + " ErrorCode:" + PaasStatus.HeadUnPackErr);
                return PaasStatus.HeadUnPackErr;
            }
            return PaasStatus.Success;
        }
        #endregion

        
    }

   
}
