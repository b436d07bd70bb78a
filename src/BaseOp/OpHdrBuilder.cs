using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.BaseOp
{
    /// <summary>
    /// Builds the record headers of an op and keeps the layout of Flags:
    /// bit 0 trace, bit 1 break, bit 2 continuation, bits 8..15 the continuation offset and
    /// bits 16..31 the checksum. The checksum is the one's complement sum (mod 0xFFFF) of the
    /// 16 bit halves of SeqNum, OpCode, Flags less the checksum, HdrVer and the record's 8 UVars.
    /// </summary>
    public static class OpHdrBuilder
    {
        public const uint TraceBit = 0x1;
        public const uint BreakBit = 0x2;
        public const uint ContinBit = 0x4;
        private const int continShift = 8;
        private const uint continMask = 0xFF00;
        private const int chkShift = 16;
        private const uint chkMask = 0xFFFF0000;

        /// <summary>
        /// One header for each of the op's RegLength records, numbered from seqNum; the records
        /// after the first carry the continuation bit and their offset.
        /// </summary>
        public static OpHdr[] BuildHdr(IBaseOp op, int seqNum)
        {
            OpHdr[] hdrs = new OpHdr[op.RegLength];
            for (int i = 0; i < op.RegLength; i++)
            {
                uint flags = op.Flags & ~(continMask | chkMask | ContinBit);
                if (i > 0)
                    flags |= ContinBit | ((uint)i << continShift);
                OpHdr hdr = new OpHdr(seqNum + i, (uint)op.ID, flags, op.HdrVer);
                hdr.Flags |= (uint)chksum(hdr.SeqNum, hdr.OpCode, hdr.Flags, hdr.HdrVer, op.UVars, 8 * i) << chkShift;
                hdrs[i] = hdr;
            }
            return hdrs;
        }

        public static void SetChksum(IBinOp op)
        {
            uint flags = op.Flags & ~chkMask;
            op.Flags = flags | ((uint)chksum(op.SeqNum, (uint)op.ID, flags, op.HdrVer, op.UVars, 0) << chkShift);
            op.ChksumStatus = true;
        }

        public static bool GetChkSumStatus(IBinOp op)
        {
            uint stored = (op.Flags & chkMask) >> chkShift;
            return stored == chksum(op.SeqNum, (uint)op.ID, op.Flags, op.HdrVer, op.UVars, 0);
        }

        /// <summary>
        /// False when the op is not a continuation record.
        /// </summary>
        public static bool GetContinOffset(IBaseOp op, out int offset)
        {
            offset = (int)((op.Flags & continMask) >> continShift);
            return op.IsContin;
        }

        private static ushort chksum(int seqNum, uint opCode, uint flags, uint hdrVer, UVarList uvars, int first)
        {
            ulong sum = half((uint)seqNum) + half(opCode) + half(flags & ~chkMask) + half(hdrVer);
            for (int i = 0; i < 8; i++)
                sum += half(uvars[first + i].U);
            return (ushort)(sum % 0xFFFF);
        }

        private static ulong half(uint u)
        {
            return (u & 0xFFFF) + (u >> 16);
        }
    }
}
