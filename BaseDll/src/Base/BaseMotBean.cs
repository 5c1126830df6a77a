/*
 * Packs and unpacks a whole message made of a BaseHead followed by type-length-value fields. Each
 * field is written as a 4-byte big-endian type, then a 4-byte big-endian length, then Len raw
 * bytes. Pack computes TotalLength from the fields, grows the output buffer if needed, lets Head
 * write its 8 bytes, and then appends the fields. UnPack lets Head read the header, then walks up
 * to startPos + TotalLength, adding a new TlvBean to Body for each field. Failures come back as
 * PaasStatus codes, and UnPack alters the input array in place.
 */
using BaseDll.Base.Def;
using BaseDll.Mode;
using BaseDll.Service.File;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BaseDll.Mode.Base
{
    public class BaseMotBean
    {
        #region Class Members
        private static LogService logger = new LogService("BaseMotBean");
        #endregion

        #region Constructors

        public BaseMotBean()
        {
        }

        #endregion

        /// <summary>
        /// Written before the body; Pack overwrites its TotalLength and UnPack sets it from the
        /// bytes.
        /// </summary>
        public BaseHead Head = new BaseHead();

        /// <summary>
        /// Fields in wire order; UnPack appends to this list without clearing it, so a reused
        /// instance keeps earlier fields.
        /// </summary>
        public List<TlvBean> Body = new List<TlvBean>();

        /// <summary>
        /// 序列化报文
        /// </summary>
        /// <param name="outdata"></param>
        /// <param name="startPos"></param>
        /// <returns></returns>
        public int Pack(ref Byte[] outdata, int startPos = 0)
        {
            //参数检查
            if (0 > startPos)
            {
                startPos = 0;
            }

            //消息体不为空，则计算报文总长度
            if (this.Body == null || this.Body.Count == 0)
            {
                // A null or empty body gives a header-only message of 8 bytes.
                this.Head.TotalLength = BaseHead.HeadLength;
            }
            else
            {
                // Each field costs 8 bytes plus Len. Null fields and fields with Len <= 0 are
                // skipped here and in the write loop, so the computed length matches the bytes
                // written; e.g. fields with Len 3 and 5 give 24, so TotalLength is 32.
                int tlvLen = 0;
                foreach (TlvBean tlvNode in this.Body)
                {
                    if (tlvNode != null && 0 < tlvNode.Len)
                    {
                        tlvLen += 8 + tlvNode.Len;
                    }
                }
                this.Head.TotalLength = tlvLen;
                this.Head.TotalLength += BaseHead.HeadLength;
            }

            //检查输出缓冲区
            if (outdata == null || (startPos + this.Head.TotalLength) > outdata.Length)
            {
                byte[] tmpdata = null;
                tmpdata = new byte[startPos + this.Head.TotalLength];
                //保留原始头信息
                if (0 < startPos && outdata != null && 0 < outdata.Length)
                {
                    System.Buffer.BlockCopy(outdata, 0, tmpdata, 0, startPos);
                }
                outdata = tmpdata;
            }

            //生成head报文
            int iRet = this.Head.Pack(ref outdata, startPos);
            if (iRet != PaasStatus.Success)
            {
                return iRet;
            }

            // Fields are written right after the header, from startPos + 8.
            int tmpPos = startPos + BaseHead.HeadLength;
            //生成body报文
            foreach (TlvBean tlvNode in this.Body)
            {
                if (tlvNode != null && 0 < tlvNode.Len)
                {
                    try
                    {
                        System.Buffer.BlockCopy(BitConverter.GetBytes(tlvNode.Type), 0, outdata, tmpPos, 4);
                        Array.Reverse(outdata, tmpPos, 4);
                        tmpPos += 4;
                        System.Buffer.BlockCopy(BitConverter.GetBytes(tlvNode.Len), 0, outdata, tmpPos, 4);
                        Array.Reverse(outdata, tmpPos, 4);
                        tmpPos += 4;
                        // Copies exactly Len bytes, so Value must hold at least Len bytes or the
                        // copy throws and BodyPackErr is returned.
                        System.Buffer.BlockCopy(tlvNode.Value, 0, outdata, tmpPos, tlvNode.Len);
                        tmpPos += tlvNode.Len;
                    }
                    catch (Exception ex)
                    {
                        logger.Warn("Pack Body Exception:" + ex.Message + " Tvl:" + tlvNode.Type + "|" + tlvNode.Len + "异常！");
                        // Bytes written for earlier fields stay in outdata when this error is
                        // returned.
                        return PaasStatus.BodyPackErr;
                    }
                }
            }

            return PaasStatus.Success;
        }

       

        /// <summary>
        /// Fills Head and Body from indata; returns Success, or the header's error code, or
        /// BodyUnPackErr for a bad field.
        /// </summary>
        public int UnPack(byte[] indata, int startPos = 0)
        {
            //解析消息头
            int iRet = this.Head.UnPack(indata, startPos);
            if (iRet != PaasStatus.Success)
            {
                return iRet;
            }

            // Like Pack, the body is read from startPos + 8, up to startPos + TotalLength.
            if (0 > startPos)
            {
                startPos = 0;
            }
            int nPos = startPos + BaseHead.HeadLength;
            
            //解析消息体
            while (nPos < startPos + this.Head.TotalLength)
            {
                try
                {
                    TlvBean tlvHead = new TlvBean();
                    //解Tvl Type
                    Array.Reverse(indata, nPos, 4);
                    tlvHead.Type = BitConverter.ToUInt32(indata, nPos);
                    nPos += 4;
                    //解Tvl Len
                    Array.Reverse(indata, nPos, 4);
                    tlvHead.Len = BitConverter.ToInt32(indata, nPos);
                    nPos += 4;
                    // Rejects a negative Len, or one longer than the bytes left in the whole
                    // array.
                    if (tlvHead.Len < 0 || tlvHead.Len > indata.Length - nPos)
                    {
                        logger.Warn("UnPack Tvl Len invalid:" + tlvHead.Type + "|" + tlvHead.Len);
                        return PaasStatus.BodyUnPackErr;
                    }
                    //解Tvl Value
                    tlvHead.Value = new byte[tlvHead.Len];
                    System.Buffer.BlockCopy(indata, nPos, tlvHead.Value, 0, tlvHead.Value.Length);
                    nPos += tlvHead.Value.Length;
                    //添加Tvl
                    this.Body.Add(tlvHead);
                }
                catch (Exception ex)
                {
                    logger.Warn("UnPack Exception:" + ex.Message);
                    return PaasStatus.BodyUnPackErr;
                }
            }

            return PaasStatus.Success;
        }

        

        

    }

}
