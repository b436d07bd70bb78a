/*
 * Shared singleton that turns a line of ISL assembly text into an op id and an argument list, and
 * owns the tables every Op consults: arguments, uvars, variable GUIDs, variable definitions and
 * labels. When an Op parses, it calls ParseOpId, which removes a leading trace marker, strips
 * comments while protecting quoted whitespace and splits off the op word. It then calls SetArgs,
 * which splits the payload on spaces and tabs, and DeVirtString reverses the whitespace
 * protection. The factory also expands IMPORT ops into an OpList and maps error codes to resource
 * text.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.Variables;

namespace CalroVex.ISLCode.CompOp
{
    /// <summary>
    /// This class implements a singleton factory that builds operations from ISL 
    /// assembly's comma-separated-Op format
    /// </summary>
    public class OpFactory
    {
        #region ctor
        /// <summary>
        /// Created once by the type initializer; because the tables live here, definitions and
        /// labels persist across every program parsed in the process.
        /// </summary>
        private static readonly OpFactory instance = new OpFactory();

        private readonly ResourceManager resourceMgr;
        private const string resourceStr = "CalroVex.ISLCode.Strings";

        private readonly ArgTable argTable;
        private readonly UVarTable uvarTable;
        private readonly VarGuid varGuid;
        private readonly IVarDefDictionary variableDefs;
        private readonly ILabelDictionary lblDictionary;
        private const string traceStr = "$";

        private OpFactory()
        {
            this.argTable = new ArgTable();
            this.uvarTable = new UVarTable();
            this.varGuid = new VarGuid();
            this.resourceMgr = new ResourceManager(resourceStr, Assembly.GetExecutingAssembly());
            this.variableDefs = new VarDefDictionary();
            this.lblDictionary = new LabelDictionary();
        }
        #endregion

        public string VersionString
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public static OpFactory Instance
        {
            get
            {
                return instance;
            }
        }

        public ArgTable ArgTbl
        {
            get
            {
                return this.argTable;
            }
        }

        public UVarTable UvarTbl
        {
            get
            {
                return this.uvarTable;
            }
        }

        public VarGuid VarGuidTbl
        {
            get
            {
                return this.varGuid;
            }
        }

        public IVarDefDictionary Variables
        {
            get
            {
                return this.variableDefs;
            }
        }

        public ILabelDictionary Labels
        {
            get
            {
                return this.lblDictionary;
            }
        }

        public static OpId GetOpId(string s)
        {
            // An empty op word, such as the one a blank line leaves, is a NOP rather than an
            // error.
            if (s.Length == 0)
                return OpId.NOP;

            try
            {
                // Op names are matched case-insensitively against the OpId enum; anything
                // unmatched, a number or a comma-joined list of names included, maps to INVALID.
                OpId id = (OpId)Enum.Parse(typeof(OpId), s, true);
                return string.Equals(id.ToString(), s, StringComparison.OrdinalIgnoreCase) ? id : OpId.INVALID;
            }
            catch (ArgumentException)
            {
                return OpId.INVALID;
            }
        }

        private static bool isTrace(ref string str)
        {
            bool bTrace = false;
            // Only a '$' that is the first non-blank character marks a trace; everything up to and
            // including it is cut, so "  $CALL x" becomes "CALL x".
            if (str.Trim().StartsWith(traceStr))
            {
                int iTrace = str.IndexOf(traceStr);
                str = str.Substring(iTrace + 1);
                bTrace = true;
            }

            return bTrace;
        }

        public static string stripComments(string str)
        {
            StringBuilder s = new StringBuilder();
            bool would_be_escaped = false,
               would_be_star = false,
               isInQuote = false;
            int i = 1;
            int last = str.Length;
            foreach (char c in str)
            {
                char d = i < last ? str[i++] : '\0';
                if (would_be_escaped)
                {
                    would_be_escaped = false;
                }
                else
                {
                    // A quote outside a block comment toggles quoted mode and is also appended to
                    // the output, since it falls through to the quoted branch when opening.
                    if (c == '"' && !would_be_star)
                        isInQuote = (isInQuote) ? false : true;

                    if (isInQuote)
                    {
                        char outputChar = c;
                        switch (outputChar)
                        {
                            case ' ':
                                // Whitespace inside quotes is replaced with marker characters so
                                // the later split on spaces and tabs keeps a quoted string as one
                                // argument.
                                outputChar = Op.VirtSpace;
                                break;
                            case '\t':
                                outputChar = Op.VirtTab;
                                break;
                            case Op.ConTinChar:
                                // A backslash before a quote emits the quote and skips the real
                                // one, so it does not end quoted mode; for "a b\"c" the output is
                                // "a_b"c".
                                if (d == '"')
                                {
                                    outputChar = d;
                                    would_be_escaped = true;
                                }
                                break;
                        }

                        s.Append(outputChar);
                    }
                    else if (c == '/' && d == '*')
                    {
                        would_be_star = true;
                    }
                    else if (c == '*' && d == '/')
                    {
                        would_be_star = false;
                        would_be_escaped = true;    // gobble the '/'
                    }
                    else if (c == ';')
                    {
                        // A ';' outside quotes ends the line; for CALL x ; note the result is
                        // "CALL x ", which ParseOpId then trims.
                        break;
                    }
                    else if (c == '/' && d == '/')
                    {
                        break;
                    }
                    else if (!would_be_star)
                        s.Append(c);
                }
            }

            return s.ToString();
        }

        /// <summary>
        /// Undoes the quote protection from stripComments, turning every '_' back into a space and
        /// every '~' into a tab.
        /// </summary>
        public static String DeVirtString(string str)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in str)
            {
                char outputChar;
                switch (c)
                {
                    case Op.VirtSpace:
                        outputChar = ' ';
                        break;
                    case Op.VirtTab:
                        outputChar = '\t';
                        break;
                    default:
                        outputChar = c;
                        break;
                }

                s.Append(outputChar);
            }
            return s.ToString();
        }

        public static string[] Keywords()
        {
            return Enum.GetNames(typeof(OpId));
        }

        public OpId ParseOpId(string s, out string payload, out bool traceFlag)
        {
            traceFlag = isTrace(ref s);

            //
            // Remove all comments
            //
            s = stripComments(s).Trim();

            //
            // get op code
            //
            OpId opId;
            // The op word ends at the first space or tab; if there is none, the whole line is the
            // op word and the payload is empty. For "$ CALL !1 %x ; c" the trace flag is true, the
            // op word is CALL and the payload is "!1 %x".
            int wsIdx = s.IndexOfAny(Op.WsDelim);

            if (wsIdx != -1)
            {
                opId = GetOpId(s.Substring(0, wsIdx));
                payload = s.Substring(wsIdx).Trim(Op.WsDelim);
            }
            else
            {
                opId = GetOpId(s);
                payload = "";
            }

            return opId;
        }

        public List<IArg> SetArgs(OpId id, string payload)
        {
            List<Args.IArg> args = new List<IArg>();

            if (payload.Length > 0)
            {
                switch (id)
                {
                    // NOP and INVALID discard any payload, so they always get an empty list.
                    case OpId.NOP:
                    case OpId.INVALID:
                        break;
                    default:
                        // Empty entries are removed, so runs of blanks between arguments do not
                        // create empty arguments.
                        string[] argStr = payload.Split(Op.WsDelim, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string s in argStr)
                            args.Add(new Arg(s));
                        break;
                }
            }

            return args;
        }

        #region OpList Methods
        public bool CheckArgs(OpList ops)
        {
            bool bSuccess = true;
            // Every op is checked even after a failure, so all argument errors are recorded in one
            // pass.
            foreach (Op o in ops)
                if (!argTable.CheckOp(o))
                    bSuccess = false;


            return bSuccess;
        }

        public bool HandleImport(int baseAddr, OpList ops)
        {
            // A snapshot is iterated because imported ops are appended to ops inside the loop; any
            // IMPORTs appended this way are not expanded in this pass.
            foreach (Op o in ops.ToArray())
                if (o.ID == OpId.IMPORT && !o.HasErrors)
                {
                    string fileName = o.Args[0].StrValue;
                    StreamReader r = null;
                    try
                    {
                        r = new StreamReader(fileName);
                        // This constructor only reads lines and does not handle imports, so
                        // IMPORTs inside the file stay unexpanded.
                        OpList newOps = new OpList(r);
                        r.Close();

                        newOps.Base = baseAddr;

                        ops.AddRange(newOps);
                        // Each import is numbered from the running address, so a second import
                        // starts right after the first; with baseAddr 100 and a 5-op file, the
                        // next import starts at 105.
                        baseAddr += newOps.Count;
                    }
                    catch (Exception)
                    {
                        // The first unreadable file stops the scan and returns false; imports
                        // already appended stay in ops.
                        return false;
                    }
                    finally
                    {
                        if (r != null)
                            r.Close();
                    }
                }
            return true;
        }
        #endregion

        public string CodeErrStr(CodeError err)
        {
            string errStr = string.Format("CodeError_{0}", err);
            // Looks up a resource named CodeError_ plus the enum name, for example
            // CodeError_UnknownCmd, and falls back to the bare name when no such resource exists.
            string s = resourceMgr.GetString(errStr);
            return (s != null) ? s : err.ToString();
        }
    }
}
