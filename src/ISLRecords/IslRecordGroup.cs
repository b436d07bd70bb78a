/*
 * Holds the record lists of many ISL binary files as one group and answers lookups across all of
 * them. Built from a directory, it loads each file with the binary extension in that directory and
 * all its subdirectories, turning each into an IslRecordList. Lookups ask each list in order and
 * return the first hit, so file order decides which of two same-named records wins. Name queries
 * concatenate the per-file results.
 */
using System;
using System.Collections.Generic;
using System.IO;

using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.ISLRecords
{
   public class IslRecordGroup : List<IslRecordList>, IIslRecordGroup, IIslRecordList 
      {
        #region Construction
        public IslRecordGroup(string dirString)
           {
            directoryString = dirString;
            // The directory is read once, here in the constructor.
            addFiles(new DirectoryInfo(directoryString));
            }

        public IslRecordGroup()
           {
            }

        protected virtual void addFiles(DirectoryInfo di)
           {
            // Files in this directory are added before recursing, so a folder's files come before
            // those of its subfolders. GetFiles and GetDirectories promise no order within one
            // folder.
            FileInfo[] fiArr = di.GetFiles($"*.{FileOpList.BinaryExt}");
            foreach(FileInfo fi in fiArr)
               {
                ISEBinFile ise = new ISEBinFile(fi.FullName);
                IslRecordList record = new IslRecordList(ise);
                Add(record);
                }
            DirectoryInfo[] recDirs = di.GetDirectories();
            foreach(DirectoryInfo rdi in recDirs)
                addFiles(rdi);
            }
        #endregion // Construction

        #region Member Data
        protected string directoryString;
        #endregion // Member Data

        #region Interfaces
        public string Directory 
         { 
            get => directoryString; 
         }

        public bool TempRecord { get; set; }

        /// <summary>
        /// Diagnostic method - Dumps all
        /// ISLRecords to the Output Window.
        /// Trace code must enabled.
        /// </summary>
        public void Dump()
           {
            System.Diagnostics.Trace.WriteLine("ISLRecordGroup: " + Directory);
            foreach(IIslRecordList ir in this)
                ir.Dump();
            }

        public IList<IIslRecord> GetProgRecords()
           {
            List<IIslRecord> list = new List<IIslRecord>();
            foreach(IslRecordList rl in this)
                list.AddRange( rl.GetProgRecords());
            return list;
            }

        public IList<IIslBlockRecord> GetBlockRecords()
           {
            List<IIslBlockRecord> recl = new List<IIslBlockRecord>();
            foreach(IslRecordList ir in this)
                recl.AddRange( ir.GetBlockRecords());
            return recl;
            }

        /// <summary>
        /// Checks linker structure for potential
        /// conflicts at a high object level. But
        /// force us to walk the tree at that level.
        /// Structure Link and Rec Code generation is only
        /// checked on <c>Resolve</c> calls.
        /// </summary>
        /// <returns>Linker File table is valid.</returns>
        public virtual bool CheckLinker()
           {
            // The group itself imposes no checks; IslLinker overrides this to report duplicate
            // names.
            return true;
            }

        public List<string> GetProgNames()
           {
            List<string> names = new List<string>();
            foreach(IslRecordList ir in this)
                names.AddRange(ir.GetProgNames());
            return names;
            }

        public List<string> GetSubNames()
           {
            List<string> names = new List<string>();
            foreach(IslRecordList ir in this)
                names.AddRange(ir.GetSubNames());
            return names;
            }

        public bool HasRecord(string name, OpId id)
           {
            foreach(IslRecordList ir in this)
               {
                IIslRecord ric = ir.GetRecord(name, id);
                if(ric != null)
                    return true;
                }
            return false;
            }

        public IIslRecord GetRecord(string name, OpId id)
           {
            foreach(IslRecordList ir in this)
               {
                IIslRecord ric = ir.GetRecord(name, id);
                if(ric != null)
                    return ric;
                }
            return null;
            }

        /// <summary>
        /// Finds the requested BlockRecord.
        /// </summary>
        public IIslBlockRecord GetBlockRecord(string name, OpId id)
           {
            // The first list holding a block with this name and id wins, even if later files
            // define one too.
            foreach(IslRecordList ir in this)
               {
                IIslBlockRecord irb = ir.GetBlockRecord(name, id);
                if(irb != null)
                    return irb;
                }
            return null;
            }

        #endregion
        #region IIslRecordList
        /// <summary>
        /// A group has no single file, so both accessors throw.
        /// </summary>
        public string FileName { get => throw new Exception("The method or operation is not implemented."); set => throw new Exception("The method or operation is not implemented."); }
        #endregion // Interfaces
        }
    }
