/*
 * Indexes the ops of one ISL file into the records that linking and searching need. The
 * constructor walks the op list once. It makes an IslBlock at each block-start op and an IslRecord
 * at each record op, and tags each plain record with the most recent block. Queries scan the
 * records linearly, matching by op id and exact name, and return the first hit.
 */
using System.Collections.Generic;

using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
   {
    /// <summary>
    /// BinOp list of IslRecords (subset of ops).
    /// IslRecords are non-code operations needed for
    /// linking and searching (Subs, Progs, Forms, Labels)
    /// </summary>
    public class IslRecordList : List<IIslRecord>, IIslRecordList 
       {
        #region Construction
        public IslRecordList(IBinOpList fileOps)
           {
            ops = fileOps;
            // A name is taken only when the op list is an IISEBinFile; a list built from other
            // ops, such as the linker's output, has a null name until FileName is set.
            fileName = (ops as IISEBinFile)?.FileName;
            buildRecords();
            }
        #endregion // Construction

        #region Member Data
        private readonly IBinOpList ops;
        private string fileName;
        #endregion // Member Data

        #region Interfaces
        public IBinOpList Ops => ops;

        public bool TempRecord { get; set; }

        #region ILRecord Build Function
        private void buildRecords()
           {
            Clear();
            // Pre-populate the list with IIslRecords
            // by walking through the ops to find the recs
            int cnt = Ops.Count;
            // Holds the most recent block start seen and is not reset at an end op. A record after
            // an end op and before the next start is tagged with the previous block, and records
            // before any block get null.
            IIslBlockRecord block = null;
            for(int i = 0; i < cnt; i++)
               {
                IBinOp bot = Ops[i];
                if(IslRecord.IsRecordOp(bot))
                   {
                    IIslRecord rec = new IslRecord(bot);
                    rec.Block = block;
                    Add(rec);
                    }
                else if(IslBlock.IsBlockOp(bot))
                   {
                    // The block receives this list as its parent before being added. Its
                    // constructor reads only the ops, and ChildRecords later searches this list.
                    block = new IslBlock(this, Ops, i);
                    Add(block);
                    }
                }
            }
        #endregion // Build Function
        #region ToString - Dump
        public override string ToString()
           {
            return string.Format("ISLRecord: <{0}> Cnt: {1}", fileName, Count);
            }

        /// <summary>
        /// Diagnostic method - Dumps all
        /// ISLRecords to the Output Window.
        /// Trace code must enabled.
        /// </summary>
        public void Dump()
           {
            System.Diagnostics.Trace.WriteLine("ISLRecordList : " + FileName);
            foreach(IIslRecord r in this)
                System.Diagnostics.Trace.WriteLine(r);
            }
        #endregion // Diagnostics
        #region Records Operations
        public string FileName 
         { 
            get => fileName; 
            set => fileName = value; 
            }

        public IList<IIslRecord> GetProgRecords()
           {
            List<IIslRecord> list = new List<IIslRecord>();
            foreach(IIslRecord rec in this)
               {
                // Only the first program record is returned.
                if(rec.ID == OpId.BEGINPROG)
                   {
                    list.Add(rec);
                    break; // sure there is only one per file
                    }
                }
            return list;
            }

        public IList<IIslBlockRecord> GetBlockRecords()
           {
            List<IIslBlockRecord> list = new List<IIslBlockRecord>();
            foreach(IIslRecord rec in this)
               {
                if(rec is IIslBlockRecord)
                    list.Add(rec as IIslBlockRecord);
                }
            return list;
            }

        /// <summary>
        /// Checks File table.
        /// </summary>
        /// <returns>File table valid</returns>
        public virtual bool CheckLinker()
           {
            return true;
            }

        public List<string> GetProgNames()
           {
            List<string> sl = new List<string>();
            foreach(IIslRecord r in this)
                if(r.ID == OpId.BEGINPROG)
                    sl.Add(r.Name);
            return sl;
            }

        public List<string> GetSubNames()
           {
            List<string> sl = new List<string>();
            foreach(IIslRecord r in this)
                if(r.ID == OpId.BEGINSUB)
                    sl.Add(r.Name);
            return sl;
            }

        public bool HasRecord(string name, OpId id)
           {
            return GetRecord(name, id) != null;
            }

        public IIslRecord GetRecord(string name, OpId id)
           {
            foreach(IIslRecord rec in this)
               {
                // Names compare with ==, so matching is exact and case-sensitive.
                if(rec.ID == id)
                    if(rec.Name == name)
                        return rec;
                }
            return null;
            }

        public IIslBlockRecord GetBlockRecord(string name, OpId id)
           {
            IIslRecord rec = GetRecord(name, id);
            // A record with the right name and id that is not a block yields null; the search does
            // not continue.
            if(rec is IIslBlockRecord)
                return rec as IIslBlockRecord;
            return null;
            }
        #endregion // Records Operations
        #endregion // Interfaces
        }
    }
