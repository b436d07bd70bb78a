/*
 * Links ISL files into one runnable program. It holds the per-file record lists inherited from
 * IslRecordGroup, plus a dictionary of link errors. BuildProgMain is the main path: it clears
 * reference counts and walks calls from the named program with SetReferences to mark reachable
 * blocks. It then copies those blocks into one op list with fresh sequence numbers, and fixup
 * rebuilds records over that list and rewrites call and branch operands to the new numbers.
 * linkerTbl is the record table for the list being fixed up and is replaced on each fixup call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using BaseOp = CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
   {
    public class IslLinker : IslRecordGroup, IIslLinker 
       {
        #region Construction
        /// <summary>
        /// Loads every binary ISL file under dirName through the base constructor.
        /// </summary>
        public IslLinker(string dirName)
            : base(dirName)
           {
            linkErrors = new Dictionary<int, BaseOp.CodeError>();
            }

        public IslLinker()
           {
            linkErrors = new Dictionary<int, BaseOp.CodeError>();
            }

        #endregion // Construction
        #region Member Data
        private IslRecordList linkerTbl;
        /// <summary>
        /// Keys are the failing op's new SeqNum during fixup, -1 for an exception thrown by fixup,
        /// or a running counter in CheckLinker; Errors returns this same dictionary.
        /// </summary>
        private readonly Dictionary<int, BaseOp.CodeError> linkErrors;
        #endregion // Member Data
        #region Links files and records
        public override bool CheckLinker()
           {
            // Program and subroutine names share one list, so a program and a subroutine with the
            // same name also count as a duplicate. For the names Main, A, A, A, two errors are
            // stored, under keys 0 and 1.
            List<string> subNames = GetProgNames();
            subNames.AddRange(GetSubNames());
            HashSet<string> hash = new HashSet<string>();
            int errCounter = 0;
            foreach(string sn in subNames)
               {
                if(hash.Contains(sn))
                   {
                    // Keys start at 0 on every call, so a second call sets the same keys again.
                    linkErrors[errCounter] = BaseOp.CodeError.DupSubName;
                    ++errCounter;
                    }
                else
                   {
                    hash.Add(sn);
                    }
                }
            // Entries from earlier calls are not removed here, so HasErrors can stay true even
            // when this returns true.
            return errCounter == 0;
            }

        // Debug function to determine if ISLs have unreferenced subroutines.
        public bool CheckDeadCode()
           {
            // Pass 1 - count references
            foreach(IslRecordList r in this)
               {
                List<string> progNames = r.GetProgNames();
                foreach(string progName in progNames)
                   {
                    // The lookup spans all files and returns the first program block with that
                    // name, in file order.
                    IIslBlockRecord progRec = GetBlockRecord(progName, BaseOp.OpId.BEGINPROG);
                    SetReferences(progRec);
                    }
                }
            // Pass 2 - spew out unref Subs
            List<string> subNames = GetSubNames();
            foreach(string subName in subNames)
               {
                IIslBlockRecord subRec = GetBlockRecord(subName, BaseOp.OpId.BEGINSUB);
                // A subroutine that no program reaches keeps RefCnt 0.
                if(subRec.RefCnt == 0)
                    Trace.WriteLine("  Unref File " +
                        Path.GetFileName(subRec.Parent.FileName) +
                        " BeginSub " + subRec.Name);
                }
            // end of debug!
            // clean up after
            ClearReferences();
            return true;
            }

        public bool TraceFlag { get; set; }
        #endregion // Links files and records
        #region File Operations
        public void Add(IslRecordList isl, string fileName)
           {
            // A null list is ignored. The file name is set on the list before it joins the group,
            // so Remove and Update can find it later.
            if(isl == null)
                return;
            isl.FileName = fileName;
            base.Add(isl);
            }

        public void Remove(string fileName)
           {
            // Names compare case-insensitively and only the first match is removed. The break is
            // needed because a List enumerator throws on the next step after the list changes.
            foreach(IslRecordList iIlt in this)
                if(StringComparer.OrdinalIgnoreCase.Compare(fileName, iIlt.FileName) == 0)
                   {
                    base.Remove(iIlt);
                    break;
                    }
            }

        public void Update(IslRecordList isl, string fileName)
           {
            // The replacement is appended at the end, so it moves after files added earlier;
            // first-match lookups such as GetBlockRecord, and the block order in BuildProgMain,
            // follow this order.
            Remove(fileName);
            Add(isl, fileName);
            }

        public void FlushTempRecords()
           {
            // Temporary lists are collected first and removed afterwards, because removing while
            // enumerating the group would throw.
            List<IslRecordList> recl = new List<IslRecordList>();
            foreach(IslRecordList rl in this)
                if(rl.TempRecord)
                    recl.Add(rl);
            foreach(IslRecordList rl in recl)
                base.Remove(rl);
            }
        #endregion // File Operations
        #region IL
        /// <summary>
        /// Performs a tree-walk on this records to set "ref" counts
        /// used when 'Building' a block of code.
        /// We do a dept-first walk of the tree and stop if the node
        /// has already been walked.
        /// </summary>
        /// PostCondition: All subtree elements will have RefCnt > 0
        public void SetReferences(IIslBlockRecord br)
           {
            // Check if this is an unref'd rec
            if(br.RefCnt != 0)
                return;

            // Check if the reference source is a 
            // branch to another record block
            List<IIslRecord> recl = br.ChildRecords;
            // Records sit in op order, so the block's own entry, whose SegRef opens the range,
            // raises its RefCnt to 1 before any recursion. Later visits then stop at the RefCnt
            // check above, which ends cycles such as A calling B calling A. Blocks nested in the
            // range are counted as well.
            foreach(IIslRecord rit in recl)
               {
                if(rit is IIslBlockRecord)
                   {
                    IIslBlockRecord brit = rit as IIslBlockRecord;
                    brit.RefCnt = brit.RefCnt + 1;
                    }
                else 
                   {
                    // srcIDs and destIDs are parallel. A GOSUB name is tried both as a subroutine
                    // and as a program, CALL and ABORTVECTOR as subroutines, and QUERYFORM as a
                    // form. Names with no matching block are skipped without an error.
                    for(int i = 0; i < srcIDs.Length; i++)
                       {
                        if(srcIDs[i]== rit.ID)
                           {
                            IIslBlockRecord crit = GetBlockRecord(rit.Name, destIDs[i]);
                            if(crit != null)
                                SetReferences(crit);
                            }
                        }
                    }
                }
            }

        public void ClearReferences()
           {
            // Walk the tree and set ref counts to 0
            foreach(IslRecordList rl in this)
               {
                foreach(IIslRecord rs in rl)
                    if(rs is IIslBlockRecord)
                        (rs as IIslBlockRecord).RefCnt = 0;
                }
            }

        public BinOpList BuildProgMain(string name, int seqNum)
           {
            // Reset Errors Reporting
            int startSeqNum = seqNum;
            // Returns null without touching Errors when no program of that name exists in any
            // file.
            IIslBlockRecord brBase = GetBlockRecord(name, BaseOp.OpId.BEGINPROG);
            if(brBase == null)
                return null;
            // Counts must be cleared before the walk, because SetReferences stops at any block
            // whose RefCnt is already non-zero.
            Errors.Clear();
            ClearReferences();
            SetReferences(brBase);
            // Walk the links to extract code blocks
            BinOpList binl = new BinOpList();
            // The program block is emitted first, starting at seqNum. Every other block with
            // RefCnt above zero follows in file and record order, continuing the numbering; with
            // seqNum 0 and a 12-op program, the next block starts at 12.
            IBinOpList ol = brBase.BuildBlock(seqNum);
            binl.AddRange(ol);
            seqNum += ol.Count;
            foreach(IslRecordList rl in this)
               {
                foreach(IIslRecord r in rl)
                   {
                    IIslBlockRecord irbr = r as IIslBlockRecord;
                    // brBase is skipped because it was already emitted above.
                    if(irbr != null && irbr.RefCnt > 0 && irbr != brBase)
                       {
                        IBinOpList it = irbr.BuildBlock(seqNum);
                        binl.AddRange(it);
                        seqNum += it.Count;
                        }
                    }
                }
            // Fixup the destinations in this extracted code
            try
               {
                // fixup expects each op's SeqNum to equal startSeqNum plus its position in binl,
                // which the consecutive numbering above provides. Any exception is recorded as
                // ResolveEx under key -1, and the list is still returned.
                fixup(binl, startSeqNum);
                }
            catch(Exception)
               {
                Errors.Add(-1, BaseOp.CodeError.ResolveEx);
                }

            BinOp.BinOp endop = new BinOp.BinOp(BaseOp.OpId.ENDOFFILE);
            // The end-of-file op takes the next free number as both SeqNum and SeqRef, and the
            // checksum is computed only after it is appended.
            endop.SeqNum = endop.SeqRef = seqNum++;
            binl.Add(endop);
            binl.SetChkSum();
            return binl;
            }

        public bool HasErrors => linkErrors.Count > 0;

        public Dictionary<int, BaseOp.CodeError> Errors => linkErrors;

        #endregion // ILink

        #region Registrations - Fixup
        /// <summary>
        /// Rebuilds the record table over the linked list so that records and blocks refer to the
        /// renumbered ops, then patches each call or branch operand. Calls get the target block's
        /// SeqNum and branches get the SeqNum of a record in the same block; the second argument of
        /// resolveDest is the UVar that holds the target.
        /// </summary>
        protected void fixup(IBinOpList ops, int baseOffset)
           {
            // oplist
            linkerTbl = new IslRecordList(ops);
            foreach(IIslRecord rec in linkerTbl)
               {
                switch(rec.ID)
                   {
                    default:
                        break;
                    case BaseOp.OpId.GOSUB:
                    case BaseOp.OpId.CALL:
                    case BaseOp.OpId.ABORTVECTOR:
                        resolveGosub(rec);
                        break;
                    case BaseOp.OpId.GOTO:
                        resolveDest(rec, 0);
                        break;
                    // Resolve branches and fixup other registers 
                    // (statusbrset & statusbrclr)
                    case BaseOp.OpId.IF:
                        resolveDest(rec, 3);
                        break;
                    case BaseOp.OpId.FOR:
                        resolveDest(rec, 4);
                        break;
                    case BaseOp.OpId.NEXT:
                        resolveDest(rec, 0);
                        break;
                    case BaseOp.OpId.SWITCH:
                        // UVars[1] holds the case count, and case targets sit at UVars 3, 5, 7 and
                        // so on; a count of 3 resolves UVars 3, 5 and 7.
                        int cnt = rec.Op.UVars[1].I;
                        for(int i = 0; i < cnt; i++)
                            resolveDest(rec, 3 + 2 * i);
                        if(cnt > 3)
                           {
                            // Finds the position of the op after the SWITCH in the linked list,
                            // relying on SeqNum being baseOffset plus position; a SWITCH numbered
                            // 57 with baseOffset 50 gives 8. After the case targets are resolved,
                            // UVars 8 to 15 of the SWITCH are copied into UVars 0 to 7 of that op.
                            int ind = rec.Op.SeqNum + 1 - baseOffset;
                            for(int i = 0; i < 8; i++)
                                rec.Block.Ops[ind].UVars[i].I = rec.Op.UVars[i + 8].I;
                            }
                        break;
                    case BaseOp.OpId.STATUSBRSET:
                    case BaseOp.OpId.STATUSBRCLR:
                        resolveDest(rec, 3);
                        break;
                    case BaseOp.OpId.RETURN:
                        break;
                    case BaseOp.OpId.BREAK:
                        break;
                    }
                }
            }

        /// <summary>
        /// Linear search of linkerTbl for a record in parBlock whose op's SeqRef equals seqRef.
        /// BuildBlock reassigns only SeqNum, so branch operands are matched by SeqRef and rewritten
        /// to the matching record's new SeqNum.
        /// </summary>
        private IIslRecord getParentSeqRef(IIslBlockRecord parBlock, int seqRef)
           {
            foreach(IIslRecord ir in linkerTbl)
               {
                if(ir.Block == parBlock)
                    if(ir.Op.SeqRef == seqRef)
                        return ir;
                }
            return null;
            }

        private void resolveGosub(IIslRecord gosubRec)
           {
            // Skip MsgMan and other Registered subs
            if(gosubRec.Op.UVars[0].I < -1)
                return;
            // A subroutine with the name is preferred over a program with the same name. The
            // operand becomes the target's new SeqNum; otherwise an LnkUnResSub error is added
            // under the call's SeqNum.
            IIslRecord targRec = linkerTbl.GetRecord(gosubRec.Name, BaseOp.OpId.BEGINSUB);
            if(targRec == null)
                targRec = linkerTbl.GetRecord(gosubRec.Name, BaseOp.OpId.BEGINPROG);
            if(targRec == null)
                Errors.Add(gosubRec.Op.SeqNum, BaseOp.CodeError.LnkUnResSub);
            else
                gosubRec.Op.UVars[0].I = targRec.Op.SeqNum;
            }

        private void resolveDest(IIslRecord sRec, int uvInd)
           {
            // find the op in this block that has the reference
            IIslRecord targRec = getParentSeqRef(sRec.Block, sRec.Op.UVars[uvInd].I);
            if(targRec == null)
               {
                // if not found add an error 
                if (!Errors.ContainsKey(sRec.Op.SeqNum))
                    Errors.Add(sRec.Op.SeqNum, BaseOp.CodeError.LnkUnResRef);
                else
                    Trace.TraceError("Dumplicate Error: " + sRec.Op.SeqNum.ToString() + " : " + BaseOp.CodeError.LnkUnResRef.ToString());
                }
            else
                sRec.Op.UVars[uvInd].I = targRec.Op.SeqNum;
            }
        // OpCodes containing Form, Prog, or Sub Names
        private static readonly BaseOp.OpId[] srcIDs = new[]
           {
            BaseOp.OpId.GOSUB,
            BaseOp.OpId.GOSUB,
            BaseOp.OpId.CALL,
            BaseOp.OpId.QUERYFORM,
            BaseOp.OpId.ABORTVECTOR,
            };
        // Block OpCodes those names refer to
        private static readonly BaseOp.OpId[] destIDs = new[]
            {
            BaseOp.OpId.BEGINSUB,
            BaseOp.OpId.BEGINPROG,
            BaseOp.OpId.BEGINSUB,
            BaseOp.OpId.BEGINFORM,
            BaseOp.OpId.BEGINSUB,
            };

        #endregion // Registration Fixup
        }
    }
