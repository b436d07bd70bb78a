/*
 * Carries one record header and moves it to and from a binary stream as four 32-bit unsigned
 * values, SeqNum first and HdrVer last. The reading constructor and Write must keep the same
 * order.
 */
using System.IO;

namespace CalroVex.ISLCode.BaseOp
{
    /// <summary>
    /// The four uint header of a 48 byte record: SeqNum, OpCode (the OpId), Flags and HdrVer.
    /// </summary>
    public class OpHdr
    {
        /// <summary>
        /// Takes the fields as given and checks nothing; OpHdrBuilder ORs the checksum into Flags
        /// after construction.
        /// </summary>
        public OpHdr(int seqNum, uint opCode, uint flags, uint hdrVer)
        {
            this.SeqNum = seqNum;
            this.OpCode = opCode;
            this.Flags = flags;
            this.HdrVer = hdrVer;
        }

        public OpHdr(BinaryReader r)
        {
            this.SeqNum = (int)r.ReadUInt32();
            this.OpCode = r.ReadUInt32();
            this.Flags = r.ReadUInt32();
            this.HdrVer = r.ReadUInt32();
        }

        public int SeqNum { get; set; }
        public uint OpCode { get; set; }
        public uint Flags { get; set; }
        public uint HdrVer { get; set; }

        public void Write(BinaryWriter w)
        {
            w.Write((uint)this.SeqNum);
            w.Write(this.OpCode);
            w.Write(this.Flags);
            w.Write(this.HdrVer);
        }
    }
}
