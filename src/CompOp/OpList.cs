/*
 * Builds and holds an ordered program of Op objects from ISL assembly text. Reading joins
 * backslash-continued lines and parses each logical line with Add. It also adds one NOP per joined
 * line so op positions follow physical lines, while comment lines become COMMENT or NOP ops and
 * SRCREF ops can be interleaved. Add carries TRACEON/TRACEOFF state from line to line, and Read
 * expands IMPORT ops by reading each file recursively into this list, then renumbers every op
 * through Base. Resolve, Errors and WriteOps walk the ops in order, with WriteOps calling SetCode
 * before WriteCode for each op.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Diagnostics;

using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.CompOp
{
    /// <summary>
    /// This class implements a list of ISL operations
    /// </summary>
    public class OpList : List<Op>, IOpList, IBaseOpList
    {
        #region Vars
        /// <summary>
        /// Count of ops added by the latest Read, including source references and NOPs;
        /// HandleImport scans only this tail of the list.
        /// </summary>
        protected int lastReadCount;

        /// <summary>
        /// The import being read, whose folder its own relative imports resolve against.
        /// </summary>
        protected string lastImportFile;

        /// <summary>
        /// The imports being read, outer ones included, so a file that imports itself is not read
        /// again.
        /// </summary>
        private readonly HashSet<string> openImports = new HashSet<string>();

        /// <summary>
        /// Sequence number given to the first op when Base is set.
        /// </summary>
        private int baseAddr;

        #endregion

        #region Ctors
        public OpList()
        {
            this.lastReadCount = 0;
        }

        public OpList(StreamReader r)
        {
            readStream(r);
        }

        /// <summary>
        ///  for debugging and signal viewing
        /// </summary>
        public OpList(StreamReader r, bool bAddSrc, bool bAddCmts)
        {
            this.AddSrc = bAddSrc;
            this.AddComments = bAddCmts;
            readStream(r);
        }


        private void readStream(StreamReader r)
        {
            string s;
            int nContinueLines;

            int srcLine = 0;
            // Unlike Read, this method adds the source reference after the op and its NOPs, and it
            // does not expand imports.
            while ((s = readCodeLine(r, out nContinueLines)) != null)
            {
                this.Add(s);
                for (int i = 0; i < nContinueLines; i++)
                    base.Add(new Op(OpId.NOP));

                if (this.AddSrc)
                    base.Add(this.sourceRef(srcLine, s));

                srcLine++;
            }
        }

        public OpList(string[] codeStrings)
        {
            foreach (string s in codeStrings)
                this.Add(s);
        }

        new public void Add(string s)
        {
            Op o;

            if (!isComment(s, out o))
                o = new Op(s);

            // An op marked by a '$' prefix is traced on its own and leaves the list's trace state
            // unchanged.
            if (!o.IsTrace)
            {
                if (o.ID == OpId.TRACEON)
                    this.TraceOn = true;
                else if (o.ID == OpId.TRACEOFF)
                {
                    o.IsTrace = true;
                    this.TraceOn = false;
                }

                // TRACEON itself is not traced; for TRACEON, A, TRACEOFF, B the flags are false,
                // true, false, false.
                o.IsTrace = (this.TraceOn && o.ID != OpId.TRACEON);
            }

            base.Add(o);
        }

        public int Read(int bAddr, StreamReader r)
        {
            string s;
            int nContinueLines;
            int opLines = 0;
            int firstOp = this.Count;

            int srcLine = 0;
            while ((s = readCodeLine(r, out nContinueLines)) != null)
            {
                if (this.AddSrc)
                    base.Add(this.sourceRef(srcLine, s));

                this.Add(s);
                for (int i = 0; i < nContinueLines; i++)
                    base.Add(new Op(OpId.NOP));

                // Counts physical lines, including the NOP placeholders.
                opLines += nContinueLines + 1;

                srcLine++;

            }

            // The ops this read added, source references included, so that HandleImport scans
            // exactly them.
            this.lastReadCount = this.Count - firstOp;
            // Imports run before renumbering, so their ops, which are appended at the end of the
            // list, are numbered along with the rest.
            this.HandleImport();
            // Renumbers every op in the list from bAddr, not only the ops just read.
            this.Base = bAddr;
            // Counts the physical lines of this stream only; lines read from imported files are
            // not included.
            return opLines;
        }
        #endregion

        #region Props
        public bool TraceOn { get; set; }

        public int Base
        {
            get
            {
                return this.baseAddr;
            }
            set
            {
                this.baseAddr = value;
                // Setting Base renumbers all ops immediately: base 100 with three ops gives
                // SeqNums 100, 101 and 102, and NOP and SRCREF ops each take a number.
                this.setAddr();
            }
        }

        /// <summary>
        ///  for debugging and signal viewing
        /// </summary>
        public bool AddSrc { get; set; }

        public bool AddComments { get; set; }
        #endregion

        public virtual bool Resolve()
        {
            bool status = true;
            // Every op is resolved even after one fails, so all errors are collected in one pass.
            foreach (Op o in this)
            {
                if (!o.Resolve())
                    status = false;
            }

            return status;

        }

        public virtual Dictionary<int, List<CodeError>> Errors
        {
            get
            {
                Dictionary<int, List<CodeError>> dict = new Dictionary<int, List<CodeError>>();

                foreach (Op o in this)
                {
                    if (o.HasErrors)
                        dict.Add(o.SeqNum, o.Errors);
                }

                return dict;
            }
        }

        #region Private Methods
        private void setAddr()
        {
            int addr = this.baseAddr;
            foreach (Op o in this)
                o.SeqNum = addr++;
        }

        private string readCodeLine(StreamReader r, out int nContinueLines)
        {
            nContinueLines = 0;
            string s = r.ReadLine();
            if (s == null)
                return null;
            else if (s.Length == 0)
                return s;

            // Only a backslash as the very last character continues a line, so any character after
            // it, a space included, stops continuation.
            char nextChar = s[s.Length - 1];
            if (nextChar != Op.ConTinChar)
                return s;

            char[] conChar = new char[] { Op.ConTinChar };    // trim all trailing ConTinChars

            // For "A \" followed by "B" the result is "A B" with nContinueLines 1; "A\", "B\", "C"
            // give "ABC" and 2.
            StringBuilder sb = new StringBuilder(s.TrimEnd(conChar));
            
            while (nextChar == Op.ConTinChar)
            {
                nContinueLines++;
                string s2 = r.ReadLine();
                if (s2 == null)
                {
                    // At end of stream the count still includes the missing line, so one NOP is
                    // added for it.
                    break;
                }
                // An empty continuation line ends the join because it has no trailing backslash.
                nextChar = (s2.Length > 0) ? s2[s2.Length - 1] : '\0';
                sb.Append(s2.TrimEnd(conChar));
            }

            return sb.ToString();
        }

        private Op sourceRef(int line, string s)
        {
            Op o = new Op(OpId.SRCREF);

            Args.IArg arg = new Arg();
            arg.ArgType = ArgValueType.Integer;
            // The line number is zero-based and counts logical lines, so joined continuation lines
            // share one number.
            arg.IntValue = line;

            Args.IArg sarg = new StrArg(s);

            // The text goes first: OpBuilder.buildSrcRef packs it from the first argument.
            o.Args.Add(sarg);
            o.Args.Add(arg);

            return o;
        }

        protected bool addImportDictionary(Dictionary<Op, string> importDictionary)
        {
            foreach (Op op in importDictionary.Keys)
            {
                string fileName = importDictionary[op];

                // A file already being read further up the import chain is marked as an error
                // instead of being read again, which stops self-import loops.
                if (openImports.Contains(fileName))
                    op.Args[0].Error = CodeError.FileMiscEx;
                else if (File.Exists(fileName))
                {
                    StreamReader r = null;
                    try
                    {
                        // DESCRIPTION markers bracket the imported ops; like the markers, the
                        // file's ops are appended at the end of the list, not at the IMPORT's
                        // position.
                        Op o = new Op(string.Format("{0} \"BEGIN IMPORT HERE <{1}>\"", OpId.DESCRIPTION, fileName));
                        this.Add(o);
                        r = new StreamReader(fileName);
                        lastImportFile = fileName;
                        // Held only while this file is being read; the finally block removes it,
                        // so the same file imported twice in sequence is read twice.
                        openImports.Add(fileName);
                        // Recursive: this Read scans the new ops for IMPORTs and renumbers the
                        // list from 0, and the outer Read later renumbers it from its own base.
                        this.Read(0, r);
                        r.Close();
                        o = new Op(string.Format("{0} \"END IMPORT HERE <{1}>\"", OpId.DESCRIPTION, fileName));
                        this.Add(o);
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine("HandleImport: " + e.Message);
                        op.Args[0].Error = CodeError.FileMiscEx;
                        // The first failing import stops the remaining entries; the finally block
                        // still closes the reader and removes the open-import entry.
                        return false;
                    }
                    finally
                    {
                        openImports.Remove(fileName);
                        if (r != null)
                            r.Close();
                    }
                }
                else
                    op.Args[0].Error = CodeError.FileNotFound;
            }
            return true;
        }

        protected virtual bool HandleImport()
        {
            Dictionary<Op, string> importDictionary = new Dictionary<Op, string>();
            // Only the tail added by the latest Read is scanned, so IMPORTs handled by an earlier
            // read are not run again.
            for (int i = Count - lastReadCount; i < Count; i++)
            {
                if (this[i].ID == OpId.IMPORT && !this[i].HasErrors)
                    importDictionary.Add(this[i], this[i].Args[0].StrValue);
            }

            return this.addImportDictionary(importDictionary);
        }

        private bool isComment(string s, out Op op)
        {
            op = null;

            string srcStr = s.Trim();
            int nChars;

            char c0 = (srcStr.Length >= 1) ? srcStr[0] : '\0';
            char c1 = (srcStr.Length >= 2) ? srcStr[1] : '\0';

            // After trimming, a line starting with ';' or '//' is a comment; a blank line is not,
            // and Add parses it into a NOP through its empty op word.
            if (c0 == ';')
                nChars = 1;
            else if (c0 == '/' && c1 == '/')
                nChars = 2;
            else
                return false;

            if (this.AddComments)
            {
                op = new Op(OpId.COMMENT);
                // The comment marker and the surrounding blanks are removed from the stored text.
                op.Args.Add(new StrArg(srcStr.Substring(nChars).Trim()));
            }
            else
                op = new Op(OpId.NOP);

            return true;
        }
        #endregion

        #region IHeterologous Members

        public bool WriteOps(BinaryWriter w)
        {
            try
            {
                // Numbering starts at Base and advances by each op's RegLength, so ops with
                // register lengths 1, 2 and 1 from Base 0 get 0, 1 and 3.
                int seq = this.Base;
                foreach (IOp o in this)
                {
                    if (!o.SetCode())
                        return false;

                    if (!o.WriteCode(w, seq))
                        return false;

                    seq += o.RegLength;
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("writeOps: " + e.Message);
                // Any failure stops writing and returns false; bytes already written remain in the
                // writer.
                return false;
            }

            return true;
        }
        #endregion
    }
}
