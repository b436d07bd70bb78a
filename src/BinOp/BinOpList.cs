using System.Collections.Generic;
using System.IO;

using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.BinOp
{
    /// <summary>
    /// A list of binary ops, one for each 48 byte record. After Read the UVars of each
    /// continuation record are merged into its head, and the continuation record stays in the
    /// list.
    /// </summary>
    public class BinOpList : List<BinOp>, IBinOpList
    {
        private int baseAddr;

        public bool UVarsMerged { get; private set; }

        public int Base
        {
            get
            {
                return this.baseAddr;
            }
            set
            {
                this.baseAddr = value;
                int seq = value;
                foreach (BinOp op in this)
                    op.SeqNum = seq++;
            }
        }

        /// <summary>
        /// Reads records to the end of the stream. SeqRef is the number the compiler gave the op:
        /// the first record's SeqNum plus the head records before it; a continuation record takes
        /// its head's.
        /// </summary>
        public int Read(BinaryReader r)
        {
            int n = 0;
            int heads = 0;
            int firstSeq = 0;
            int contin = 0;
            BinOp head = null;
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                BinOp op = new BinOp(r);
                if (n++ == 0)
                    firstSeq = op.SeqNum;

                if (op.IsContin && head != null)
                {
                    head.AppendUvars(++contin, op);
                    op.SeqRef = head.SeqRef;
                }
                else
                {
                    head = op;
                    contin = 0;
                    op.SeqRef = firstSeq + heads++;
                }
                this.Add(op);
            }
            this.UVarsMerged = true;
            return n;
        }

        public byte[] ToBytes()
        {
            byte[] bytes = new byte[48 * this.Count];
            for (int i = 0; i < this.Count; i++)
                this[i].ToBytes(i, bytes);
            return bytes;
        }

        /// <summary>
        /// Adds a new op numbered after the last one.
        /// </summary>
        public BinOp Append(OpId id)
        {
            BinOp op = new BinOp(id);
            op.SeqNum = (this.Count > 0) ? this[this.Count - 1].SeqNum + 1 : this.baseAddr;
            OpHdrBuilder.SetChksum(op);
            this.Add(op);
            return op;
        }

        public void SetChkSum()
        {
            foreach (BinOp op in this)
                OpHdrBuilder.SetChksum(op);
        }

        /// <summary>
        /// A deep copy; without bMergeUVars each copy keeps only the UVars of its own record.
        /// </summary>
        public IBinOpList Clone(bool bMergeUVars)
        {
            BinOpList list = new BinOpList();
            list.baseAddr = this.baseAddr;
            list.UVarsMerged = bMergeUVars && this.UVarsMerged;
            foreach (BinOp op in this)
            {
                BinOp copy = new BinOp(op);
                if (!bMergeUVars && copy.UVars.Count > 8)
                    copy.UVars.RemoveRange(8, copy.UVars.Count - 8);
                list.Add(copy);
            }
            return list;
        }

        /// <summary>
        /// Appends copies of the ops of src.
        /// </summary>
        public void Merge(BinOpList src)
        {
            foreach (BinOp op in src)
                this.Add(new BinOp(op));
        }

        public BinOp FindSeqNum(int seqNum)
        {
            return this.Find(op => op.SeqNum == seqNum);
        }

        /// <summary>
        /// True when the checksum of every op is good.
        /// </summary>
        public bool Resolve()
        {
            bool ok = true;
            foreach (BinOp op in this)
            {
                op.ChksumStatus = OpHdrBuilder.GetChkSumStatus(op);
                if (!op.ChksumStatus)
                    ok = false;
            }
            return ok;
        }
    }
}
