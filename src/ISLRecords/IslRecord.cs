/*
 * Wraps one op the linker needs to see, such as a call, label, branch or block end, and keeps its
 * id, sequence number, reference and segment length. IslRecordList creates one for each op passing
 * IsRecordOp and sets Block to the block it sits in. IslBlock derives from it to stretch the
 * segment over a whole block. Name is derived from the op's UVars, and the record serializes its
 * fields plus the op's bytes through the fast serialization helpers.
 */
using System;
using System.IO;

using CalroVex.CommonComponents.General.FastSerialization;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
{
   public class IslRecord : IIslRecord
      {
       #region Construction
       /// <summary>
       /// Continuation ops never form records. Otherwise the id must be in recordOps, which holds
       /// no block-start ops, so this check and IslBlock.IsBlockOp never both accept the same op.
       /// </summary>
       public static bool IsRecordOp(IBaseOp op)
          {
           if(op.IsContin)
               return false;
           OpId opid = op.ID;
           foreach(OpId ix in recordOps)
               if(ix == opid)
                   return true;
           return false;
           }

       // Create a base class IslRecord for C# ISI compliation
       public IslRecord(IBinOp op)
           {
            // SegNum and SegRef both start as the op's SeqNum, and a plain record covers one op.
            ID = op.ID;
            seqNum = op.SeqNum;
            segRef = op.SeqNum;
            segCnt = 1;
            this.op = op;
            }

        #endregion // Construction
        #region Member Data
        private OpId id;
        private int seqNum;
        private int segRef;
        protected int segCnt;
        private IBinOp op;
        #endregion // Member Data

        #region IIslRecord
        public OpId ID 
         { 
            get => id;
            set => id = value;
            }

        public int SegNum 
         { 
            get => seqNum;
            set => seqNum = value;
            }

        public int SegRef
           {
            get => segRef;
            }

        public int SegCnt
           {
            get => segCnt;
            }
        
        public virtual string Name 
         { 
            get => getName(); 
         }

        public IIslBlockRecord Block { get; set; }

        public IBinOp Op { get => op; }

        public override string ToString()
           {
            return string.Format("{0,4} {1,4} {2,4} : {3}", SegNum, SegRef, SegCnt, Op);
            }

        /// <summary>
        /// Only call ops and labels have names. A GOSUB or ABORTVECTOR name uses every UVar after
        /// the first, a CALL name every UVar after its id, options and four values, while a label
        /// name's length comes from UVars[0].
        /// </summary>
        private string getName()
           {
            OpId id = Op.ID;
            switch(id)
               {
            case OpId.GOSUB:
            case OpId.ABORTVECTOR:
                return Op.UVars.GetString(1, 2 * (op.UVars.Count - 1));
            case OpId.CALL:
                return Op.UVars.GetString(6, 2 * (op.UVars.Count - 6));
            case OpId.LABEL:
                return Op.UVars.GetString(1, op.UVars[0].I);
                }
            return "";
            }
        #endregion
        #region FastSerializable
        /// <summary>
        /// These ops become plain records: calls, labels, branches, loops and block ends.
        /// Block-start ops are left out because IslBlock handles them.
        /// </summary>
        private static readonly OpId[] recordOps = new[]
           {
            OpId.GOSUB,
            OpId.CALL,
            OpId.QUERYFORM,
            OpId.ENDFORM,
            OpId.RETURN,
            OpId.LABEL,
            OpId.GOTO,
            OpId.IF,
            OpId.FOR,
            OpId.NEXT,
            OpId.STATUSBRCLR,
            OpId.STATUSBRSET,
            OpId.SWITCH,
            OpId.ABORTVECTOR
            };

        // Version
        private const int version = 1;

        public virtual byte Version => version;

        public bool FastReadContent(BinaryReader r, IFastSerializationLog log, byte thisVersion, int thisByteCount, object o)
           {
            // Reads in the same order FastWriteContent writes: id, sequence number, segment
            // reference, segment count, then the op, which BinOp reads from the stream. Block is
            // neither written nor read.
            id = (OpId) r.ReadInt32();
            seqNum = r.ReadInt32();
            segRef = r.ReadInt32();
            segCnt = r.ReadInt32();
            op = new BinOp.BinOp(r);
            return true;
            }

        public void FastWriteContent(BinaryWriter w, Object o)
           {
            w.Write((int)ID);
            w.Write(SegNum);
            w.Write(SegRef);
            w.Write(SegCnt);
            w.Write(Op.ToBytes());
            }
        public virtual short ObjectTypeId => (short)ISLRecordIDS.islRecord;

        public virtual bool FastRead(BinaryReader reader, IFastSerializationLog log, object o)
           {
            // The helper wraps FastReadContent with this type's id and version.
            FastSerializationReadHelper helper = new FastSerializationReadHelper(ObjectTypeId, Version, FastReadContent);
            return helper.Read(reader, log, this);
            }

        public virtual void FastWrite(BinaryWriter writer, Object o)
           {
            FastSerializationWriteHelper helper = new FastSerializationWriteHelper(ObjectTypeId, Version, FastWriteContent);
            helper.Write(writer, o);
            }

        #endregion // FastSerializable
        }
   }
