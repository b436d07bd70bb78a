/*
 * Holds one operation in binary form and converts it to and from a fixed 48-byte record: four
 * 32-bit header words (sequence number, op id, flags, header version) followed by eight 32-bit
 * uvar words. An instance comes from an op id through BuildOp, from a BinaryReader that supplies a
 * header and then the uvar block, or by copying another BinOp. OpHdrBuilder.SetChksum is called
 * when an op is built and again before each serialization. CompareTo orders ops by SeqNum.
 */
using System;
using System.IO;
using System.Collections.Generic;

using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.BinOp
{
    /// <summary>
    /// This class implements an ISL operation
    /// </summary>
    public class BinOp : BaseOp.BaseOp, IBinOp, ICloneable, IComparable
    {
        /// <summary>
        /// Record size: 4 header words plus 8 uvar words, 12 words of 4 bytes each.
        /// </summary>
        private const int opByteCount = 48;
        private const int uVarCount = 8;

        private bool chksumstatus;
        private int seqRef;

        public BinOp() { }

        public BinOp(OpId id) : base(id)
        {
            this.uVars = new UVarList(uVarCount);
            OpHdrBuilder.SetChksum(this);
        }

        public BinOp(BinaryReader r)
        {
            // The header is read first because the uvars follow it in the stream; init then
            // derives the checksum status from the loaded fields.
            OpHdr hdr = new OpHdr(r);
            this.SeqNum = hdr.SeqNum;
            this.id = (BaseOp.OpId)hdr.OpCode;
            this.Flags = hdr.Flags;
            this.HdrVer = hdr.HdrVer;
            this.uVars = new UVarList(uVarCount);
            this.UVars.Read(0, r);
            this.init();
        }

        public BinOp(BinOp op) : base(op)
        {
            this.seqRef = op.seqRef;
            this.ChksumStatus = op.ChksumStatus;
        }

        public static new BinOp BuildOp(OpId id)
        {
            return new BinOp(id);
        }

        public static new BinOp BuildOp(OpId id, UVar uvar)
        {
            BinOp op = new BinOp(id);
            op.UVars[0] = uvar;

            return op;
        }

        public static new BinOp BuildOp(OpId id, UVar[] uvars)
        {
            BinOp op = new BinOp(id);

            int i = 0;
            foreach (UVar u in uvars)
                op.UVars[i++] = u;

            // Called again here because the constructor called SetChksum before these uvars were
            // filled in.
            OpHdrBuilder.SetChksum(op);

            return op;
        }

        private void init()
        {
            this.chksumstatus = OpHdrBuilder.GetChkSumStatus(this);
            // A header version of zero marks a record that was never written, so the op id read
            // from it is replaced.
            if (this.HdrVer == 0)
                this.id = OpId.UNINIT;
        }

        public override string ToString()
        {
            return string.Format("[{0,3}] {1} {2}", this.SeqRef, base.ToString(), this.UVars);
        }

        public bool ChksumStatus
        {
            get
            {
                return this.chksumstatus;
            }

            set
            {
                this.chksumstatus = value;
            }
        }

        public int SeqRef
        {
            get
            {
                return this.seqRef;
            }

            set
            {
                this.seqRef = value;
            }
        }

        /// <summary>
        /// Appends all of cop's uvars only when cop reports a continuation offset equal to iOff;
        /// otherwise nothing changes and false is returned.
        /// </summary>
        public bool AppendUvars(int iOff, IBinOp cop)
        {
            int o;
            if (OpHdrBuilder.GetContinOffset(cop, out o))
                if (o == iOff)
                {
                    this.UVars.AddRange(cop.UVars);
                    return true;
                }

            return false;
        }

        #region Unsafe casting
        private unsafe void toBytes(byte* p)
        {
            OpHdrBuilder.SetChksum(this);

            uint* words = (uint*)p;
            *words = (uint)this.SeqNum;
            words[1] = (uint)this.ID;
            words[2] = this.Flags;
            words[3] = this.HdrVer;
            for (int i = 0; i < uVarCount; i++)
                words[4 + i] = this.UVars[i].U;
        }

        /// <summary>
        /// Writes at byte opOffset * 48, so b must hold at least (opOffset + 1) * 48 bytes; for
        /// opOffset 2 the record fills bytes 96 to 143.
        /// </summary>
        public unsafe void ToBytes(int opOffset, byte[] b)
        {
            fixed (byte* p = b)
            {
                this.toBytes(p + opOffset * opByteCount);
            }
        }

        public byte[] ToBytes()
        {
            byte[] bytes = new byte[opByteCount];
            this.ToBytes(0, bytes);
            return bytes;
        }


        #endregion

        #region ICloneable Members

        public object Clone()
        {
            return new BinOp(this);
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// A null or non-BinOp argument compares as smaller, so it sorts before every op; equal
        /// SeqNums compare as 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            BinOp o = obj as BinOp;
            if (o == null)
                return 1;

            else if (this.SeqNum < o.SeqNum)
                return -1;

            else if (this.SeqNum > o.SeqNum)
                return 1;

            return 0;
        }

        #endregion
    }
}
