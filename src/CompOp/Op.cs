/*
 * Represents one line of ISL assembly. Constructing it from text parses the op id, trace flag and
 * arguments through the OpFactory singleton and checks them against the factory's argument table.
 * Problems found during parsing are stored in LineError and in each argument, and HasErrors and
 * Errors read both places back. A list takes each op through Resolve, then SetCode to fill in the
 * binary fields, then WriteCode, which emits one header and uvar block per register slot.
 */
using System;
using System.Text;
using System.Collections.Generic;

using System.IO;

using CalroVex.ISLCode.Args;

using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.CompOp
{

    /// <summary>
    /// This class implements an ISL assembly Operation (operation, op),
    /// and provides functionality for building ISL programs.
    /// </summary>
    public class Op: BaseOp.BaseOp, IOp
    {
        #region Vars
        /* BNF Delimiters */
        /// <summary>Register designator ("!")</summary>
        public const string RegCharStr = "!";
        /// <summary>Variable designator ("%")</summary>
        public const string VarCharStr = "%";
        /// <summary>Scalar designator ("#")</summary>
        public const string ScalCharStr = "#";
        /// <summary>Integer Table designator ("@")</summary>
        public const string IntTblCharStr = "@";
        /// <summary>Float Table designator ("$")</summary>
        public const string FltTblCharStr = "$";
        /// <summary>Table offset separator (":")</summary>
        public const string TblSepCharStr = ":";
        /// <summary>Virtual space character ('_')</summary>
        public const char VirtSpace = '_';

        /// <summary>Virtual tab character ('~')</summary>
        public const char VirtTab = '~';

        /// <summary>Continuation character '\'</summary>
        public const char ConTinChar = '\\';

        /// <summary>Guid start character {</summary>
        public const string GuidChrStart = "{";

        /// <summary>Guid end character }</summary>
        public const string GuidChrEnd = "}";

        /// <summary>Whitespace field delimiters</summary>
        public static char[] WsDelim = new char[] { '\t', ' ' };

        /// <summary>Guid delimiters</summary>
        public static char[] GuidDelim = new char[] { GuidChrStart[0], GuidChrEnd[0] };

        /// <summary>
        /// Starts empty, so an op built from an id, or one whose parse throws before arguments are
        /// set, still has a list to enumerate.
        /// </summary>
        private List<IArg> args = new List<IArg>();

        #endregion
        #region Ctor

        public Op(OpId id) : base(id)
        {
            this.args = new List<IArg>();
        }

        public Op(string sourceString)
        {
            this.SrcStr = sourceString;
            parse();
        }

        public Op(string sourceString, int regLen)
        {
            this.SrcStr = sourceString;
            this.RegLength = regLen;
            parse();
        }

        #endregion

        public override string ToString()
        {
            StringBuilder s = new StringBuilder(base.ToString());
            foreach (Arg a in this.args)
                s.Append(string.Format("{0,-12} ", a.Dump()));
            return s.ToString();
        }

        public ushort[] ArgBytes
        {
            get
            {
                int n = this.args.Count;
                ushort[] bytes = new ushort[n];
                int i = 0;
                foreach (Arg a in this.args)
                    bytes[i++] = (ushort)((a.ArgType == ArgValueType.None) ? 0 : 1 << ((int)a.ArgType - 1));
                return bytes;
            }
        }

        public string SrcStr { get; set; }

        public CodeError LineError { get; set; }

        public List<CodeError> Errors
        {
            get
            {
                // Returns null rather than an empty list when nothing is wrong; otherwise the line
                // error comes first, followed by the argument errors in argument order.
                if (this.HasErrors)
                {
                    List<CodeError> e = new List<CodeError>();
                    if (this.LineError != CodeError.None)
                        e.Add(this.LineError);
                    foreach (Args.IArg a in this.args)
                        if (a.Error != CodeError.None)
                            e.Add(a.Error);
                    return e;
                }
                else
                    return null;
            }
        }

        public bool Resolve()
        {
            // These early returns skip the HasErrors check, so they report success even if parsing
            // recorded errors.
            if (this.ID == BaseOp.OpId.ABORTVECTOR)
                return true;

            if (this.ID == BaseOp.OpId.CALL)
            {
                int nArgs = this.Args.Count;

                // Starts at 1, which leaves the first argument of a CALL unresolved.
                for (int i = 1; i < nArgs; i++)
                    this.Args[i].Resolve();

                return true;
            }

            if (this.ID == BaseOp.OpId.GOSUB && this.Args[0].ArgType == ArgValueType.Register)
                return true;

            // An exception stops resolution at the argument that threw it; the exception is only
            // traced, and the result then depends on the errors already recorded.
            try
            {
                foreach (Args.IArg a in this.args)
                    a.Resolve();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }

            return (this.HasErrors) ? false : true;
        }

        #region IOp Members

        /// <summary>
        /// Writes the current operation (and associated UVars) to the binary writer
        /// </summary>
        /// <param name="w">Binary writer</param>
        /// <returns>True upon completion</returns>
        public bool WriteCode(BinaryWriter w, int seqNum)
        {           
            // One header per register slot: the loop reads RegLength of them, so BuildHdr must
            // return at least that many. Header i and uvar block i are written in turn, and any
            // failure surfaces as an exception rather than a false result.
            OpHdr[] hdrs = OpHdrBuilder.BuildHdr(this, seqNum); 

            for (int i = 0; i < this.RegLength; i++)
            {
                hdrs[i].Write(w);
                this.uVars.Write(i, w);
            }

            return true;
        }

        /// <summary>
        /// Sets the appropriate op code and other fields based on the text contents 
        /// </summary>
        /// <returns>True on success</returns>
        public bool SetCode()
        {
            return OpBuilder.BuildOp(this);
        }

        public List<IArg> Args
        {
            get
            {
                return this.args;
            }
        }
        #endregion

        private void parse()
        {
            this.LineError = CodeError.None;
            try
            {
                string payload;
                bool bTrace = false;
                // Removes the trace prefix and comments, then splits off the op word; payload
                // receives the remaining argument text.
                this.id = OpFactory.Instance.ParseOpId(SrcStr, out payload, out bTrace);
                this.IsTrace = bTrace;
                if (this.id == OpId.INVALID)
                {
                    // An unknown op keeps the whole source line as a single string argument so its
                    // text is not lost.
                    this.LineError = CodeError.UnknownCmd;

                    this.args = new List<IArg>();

                    IArg a = new StrArg(SrcStr);
                    args.Add(a);
                }
                else
                {
                    this.args = OpFactory.Instance.SetArgs(this.ID, payload);
                    OpFactory.Instance.ArgTbl.CheckOp(this);                   
                }
            }
            catch (Exception)
            {
                // Any exception from the factory is reduced to ParseEx; the argument list keeps
                // whatever was assigned before the exception was thrown.
                this.LineError = CodeError.ParseEx;
            }
        }

        #region IErrors Members

        public bool HasErrors
        {
            get
            {
                if (this.LineError != CodeError.None)
                    return true;
                else
                {
                    // Checked after the line error, and the first argument error found ends the
                    // scan.
                    foreach (Args.IArg a in this.args)
                    {
                        if (a.Error != CodeError.None)
                            return true;
                    }

                    return false;
                }
            }
        }
        #endregion
    }
}
