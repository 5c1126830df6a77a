/*
 * One type-length-value field of a BaseMotBean body; Pack writes Type and Len as 4-byte values,
 * then the first Len bytes of Value.
 */
using BaseDll.Mode;
using System;

namespace BaseDll.Mode.Base
{
    public class TlvBean
    {
        #region Constructors

        public TlvBean()
        {
        }

        #endregion

        #region FieldDef

        public uint Type;

        public int Len;

        public Byte[] Value;

        #endregion

    }
}
