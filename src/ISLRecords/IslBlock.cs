/*
 * Represents one block of ISL code: a begin op (form, program, subroutine, procedure or parameter
 * block) and the ops up to its matching end op. The constructor takes the whole op list and a
 * start index. It scans forward to size the segment, then reads the name, description, icon name
 * and register flags from ops inside that segment. The linker uses RefCnt and ChildRecords to mark
 * reachable blocks, and BuildBlock to copy a block out with new sequence numbers. ChildRecords
 * searches the parent record list, and seq index, ref count, icon name and description are
 * serialized after the base record fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

using CalroVex.CommonComponents.General.FastSerialization;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
   {
    /// <summary>
    /// IsBlock class is ISL code block defined by 
    /// a beginXXX / endXXX / return set of ops.
    /// </summary>
    public class IslBlock : IslRecord, IIslBlockRecord
       {
        #region Constants
        private static readonly OpId[] BlockStartOps = new[]
           {
            OpId.BEGINFORM,
            OpId.BEGINPROG,
            OpId.BEGINSUB,
            OpId.BEGINPROC,
            OpId.BEGINPARAM,
            };

        /// <summary>
        /// Entries must line up with BlockStartOps one for one, because init takes the end op at
        /// the same index where the start op matched; programs and subroutines both close at
        /// RETURN.
        /// </summary>
        private static readonly OpId[] BlockEndOps = new[]
           {
            OpId.ENDFORM,
            OpId.RETURN,
            OpId.RETURN,
            OpId.ENDPROC,
            OpId.ENDPARAM,
            };
        #endregion // Constants
        
        #region Construction & Setup
        /// <summary>
        /// The base constructor builds the record from the start op, setting SegRef to its SeqNum
        /// and SegCnt to 1. init runs only after ops and seqIndex are assigned, because it reads
        /// both.
        /// </summary>
        public IslBlock(IIslRecordList parent, IBinOpList ops, int ind)
            : base(ops[ind])
           {
            Parent = parent;
            this.seqIndex = ind;
            this.ops = ops;
            init();
            }

        /// <summary>
        /// Scans only this block's ops, from the start op through SegCnt - 1 positions past it, so
        /// init must size the segment before calling it. With SeqIndex 10 and SegCnt 4 it checks
        /// list positions 10 to 13 and returns the first op with the id, or null.
        /// </summary>
        private IBaseOp findFirstOp(OpId id)
           {
            for (int i = 0; i < SegCnt; i++)
               {
                if(ops[i + SeqIndex].ID == id)
                    return ops[i + SeqIndex];
                }
            return null;
            }

        const string defIconName = "NoTest";

        private void init()
           {
            int i;
            // Find End Block Op
            OpId endop = OpId.NOP;
            // Picks the end op paired with this block's start op; if ID matched no start op, endop
            // stays NOP.
            for(i=0; i <BlockStartOps.Length; i++)
               {
                if(BlockStartOps[i] == ID)
                    endop = BlockEndOps[i];
                }
            // SegCnt becomes the distance from the start op to the first matching end op, so a
            // start at index 10 and RETURN at 16 gives 6. If no end op is found, SegCnt keeps the
            // 1 set by the base constructor.
            for( i = SeqIndex + 1; i < ops.Count; i++)
               {
                if(ops[i].ID == endop)
                   {
                    segCnt = i - SeqIndex;
                    break;
                   }
                }
            // Pich out the header functions
            IBaseOp op = ops[SeqIndex];
            // The name is read from UVar 1 onward, with a length of two per UVar after the first;
            // a start op with 5 UVars gives length 8.
            this.name = op.UVars.GetString(1, 2 * op.UVars.Count - 2);
            // Find Description Op
            IBaseOp descp = findFirstOp(OpId.DESCRIPTION);
            if (descp != null)
                Description = descp.UVars.GetString(1, 2 * descp.UVars.Count - 2);
            else 
                Description = "";
            // Find IconName Op
            IBaseOp iconp = findFirstOp(OpId.ICONNAME);
            // Blocks without an ICONNAME op get defIconName.
            if (iconp != null)
                this.iconName = iconp.UVars.GetString(1, 2 * iconp.UVars.Count - 2);
            else 
                iconName = defIconName;
            // Find Register Flags
            i = 0;
            // Each UVar of the REGFLAGS op becomes one entry, in order. Without that op, Registers
            // is an empty array rather than null.
            IBaseOp reg = findFirstOp(OpId.REGFLAGS);
            if (reg != null)
            {
                Registers = new int[reg.UVars.Count];
                foreach (var uv in reg.UVars)
                    Registers[i++] = uv.I;
            }
            else
                Registers = new int[0];
            }

        #endregion
        #region Static Methods
        /// <summary>
        /// True only for a non-continuation op whose id is in BlockStartOps; IslRecordList uses
        /// this to decide where a new block begins.
        /// </summary>
        public static bool IsBlockOp(IBaseOp op)
           {
            if(op.IsContin)
                return false;
            OpId opid = op.ID;
            foreach(OpId ix in BlockStartOps)
                if(ix == opid)
                    return true;
            return false;
            }
        #endregion // Static Methods
        #region Member Data
        private readonly IBinOpList ops;

        private string name;
        private IslRecordList parent;
        private string iconName;
        private int seqIndex;

        // Version
        private const int version = 1;
        #endregion // Member Data

        #region Interfaces
        public override string Name
           {
            get
               {
                return name;
                }
            }

        public IBinOpList Ops
           {
            get
               {
                return ops;
                }
            }

        public IIslRecordList Parent
           {
            get
               {
                return parent;
                }
            set
               {
                // A value that is not an IslRecordList is stored as null.
                parent = value as IslRecordList;
                }
            }

        public string Description { get; set; }

        public string IconName 
         { 
            get => iconName;
            set => iconName = value; 
         }

        /// <summary>
        /// Raised by IslLinker.SetReferences while it marks reachable blocks and zeroed by
        /// ClearReferences; BuildProgMain emits only blocks whose count is above zero.
        /// </summary>
        public int RefCnt { get; set; }   

        public int[] Registers { get; set; }

        /// <summary>
        /// Returns the original op objects whose SeqNum lies in SegRef..SegRef+SegCnt with both
        /// ends included, so the end op comes along: SegRef 100 and SegCnt 6 take ops numbered 100
        /// to 106.
        /// </summary>
        public IBinOpList ExtractBlock()
           {
            IBinOpList bl = new BinOpList();
            int refStr = SegRef;
            int refEnd = refStr + SegCnt;
            foreach(BinOp.BinOp op in ops)
               {
                if(op.SeqNum >= refStr && op.SeqNum <=refEnd)
                    bl.Add(op);
                }
            return bl;
            }

        /// <summary>
        /// Selects the same range as ExtractBlock, but each op is a new BinOp renumbered
        /// consecutively from seqNum; with seqNum 200 and seven ops selected, the copies run 200 to
        /// 206. Only SeqNum is reassigned, and IslLinker later matches branch targets by SeqRef
        /// before writing the new SeqNum into the branch.
        /// </summary>
        public IBinOpList BuildBlock(int seqNum)
           {
            IBinOpList bl = new BinOpList();
            int refStr = SegRef;
            int refEnd = refStr + SegCnt;
            int counter = 0;
            foreach(BinOp.BinOp op in ops)
               {
                if(op.SeqNum >= refStr && op.SeqNum <= refEnd)
                   {
                    BinOp.BinOp newop = new BinOp.BinOp(op);
                    newop.SeqNum = seqNum + counter;
                    bl.Add(newop);
                    counter++;
                    }
                }
            return bl;
            }

        // Get a list of IIslRecords whose SegRef falls within this record's segment.
        public List<IIslRecord> ChildRecords
           {
            // Unlike ExtractBlock, the end here is exclusive. The block's own SegRef equals start,
            // so a block in its parent list is among its own children, and SetReferences relies on
            // that to raise its own RefCnt. Only records of the parent file list are searched.
            get
               {
                List<IIslRecord> recl = new List<IIslRecord>();
                int start = SegRef;
                int end = start + SegCnt;

                foreach(IIslRecord rIt in parent)
                    if(rIt.SegRef >= start && rIt.SegRef < end )
                        recl.Add(rIt);
                return recl;
               }
            }

        public int SeqIndex
           {
            get
               {
                return seqIndex;
                }
            }

        public override string ToString()
           {
            return string.Format("{0} [Ref: {1} N<{2}> D<{3}> I<{4}>]",
                base.ToString(), RefCnt, Name, Description, IconName);
            }

        #endregion
        #region FastSerializable
        public override byte Version => version;

        /// <summary>
        /// Reads the base fields, then the extra fields in the order FastWriteContent writes them.
        /// </summary>
        public bool FastReadContent(BinaryReader r, IFastSerializationLog log, byte thisVersion, int thisByteCount, Object o)
           {
            // If the base read fails, the extra fields are left untouched and false is returned.
            if(base.FastReadContent(r, log, thisVersion, thisByteCount, o))
               {
                seqIndex = r.ReadInt32();
                RefCnt = r.ReadInt32();
                IconName = r.ReadString();
                Description = r.ReadString();
                return true;
                }

            return false;
            }

        public void FastWriteContent(BinaryWriter w, Object o)
           {
            base.FastWriteContent(w, o);
            // Only these four values follow the base fields; Name, Registers and the op list are
            // not written.
            w.Write(SeqIndex);
            w.Write(RefCnt);
            w.Write(IconName);
            w.Write(Description);
            }
        /// <summary>
        /// Reports the same type id as IslRecord.
        /// </summary>
        public override short ObjectTypeId => (short)ISLRecordIDS.islRecord;

        #endregion // FastSerializable
        }
    }
