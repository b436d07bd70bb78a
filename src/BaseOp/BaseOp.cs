using System;
using CalroVex.ISLCode.Variables;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.BaseOp
{
    /// <summary>Some standard errors for compiler and linker.</summary>
    public enum CodeError
    {
        /// <summary>
        /// Zero means no error, so a default CodeError reads as success; keep None first.
        /// </summary>
        None = 0,
        Unknown,
        Syntax,
        NoVariable,
        Resolve,
        Format,
        Range,
        ParseEx,
        ArgMissing,
        ArgTypeMiss,
        VarDupDef,
        FileNotFound,
        DirNotFound,
        FileIOError,
        FileMiscEx,
        DupLabel,
        UnDefLabel,
        UnDefVar,
        UnknownCmd,
        UnResFor,
        UnResNext,
        ResolveEx,
        /// <summary>
        /// Reported on a line when the nesting level may have been broken by an earlier line.
        /// </summary>
        NestingError,  // nesting level potentially broken by previous line.
        LnkUnResSub,  // Link error, unresolved subroutine.
        LnkUnResGoTo,  // Link error, unresolved GoTo address.
        LnkUnResRef,  // Link error, unresolved Reference.
        UnDefTartId,  // Unknown program id.
        ArgExtra,  // Unknow arguments.
        CreepPreTest,    // Creep can only be used in certain procedures.
        VarDupReg,  // Registry id used more than once.
        DupSubName,  // Two subs with same name.
        /// <summary>
        /// Set when the start and end temperatures of a ramp do not match the direction asked for.
        /// </summary>
        RampSignMismatch // The starting and ending temperaturs don't match relationship specified for the ramp.
    }
   
    /// <summary>
    /// Basic Instrument Operation
    /// which defines the header
    /// </summary>
    public interface IBaseOp
    {
        OpId ID { get; }
        int SeqNum { get; set; }
        uint Flags { get; set; }
        uint HdrVer { get; set; }
        int RegLength { get; set; }
        UVarList UVars { get; }
        bool IsTrace { get; set; }
        bool IsBreak { get; set; }
        /// <summary>
        /// Read only, unlike IsTrace and IsBreak, so it cannot be set from outside.
        /// </summary>
        bool IsContin { get; }

        string HeaderString { get; }
    }

    public interface IBaseOpList
    {
        int Base { get; set; }
        bool Resolve();
    }

    /// <summary>
    /// The header and UVars that Op and BinOp share. Trace, break and continuation are bits of
    /// Flags, laid out in OpHdrBuilder.
    /// </summary>
    public class BaseOp : IBaseOp
    {
        protected OpId id;
        protected UVarList uVars;
        private int regLength;

        public BaseOp()
        {
            this.id = OpId.UNINIT;
            this.RegLength = 1;
            this.HdrVer = 1;
        }

        public BaseOp(OpId id) : this()
        {
            this.id = id;
        }

        /// <summary>
        /// Copies the UVars deeply, so the copy can be edited and the source kept.
        /// </summary>
        public BaseOp(BaseOp src)
        {
            this.id = src.id;
            this.SeqNum = src.SeqNum;
            this.Flags = src.Flags;
            this.HdrVer = src.HdrVer;
            this.regLength = src.regLength;
            this.uVars = new UVarList(src.uVars);
        }

        public OpId ID
        {
            get { return this.id; }
        }

        public int SeqNum { get; set; }

        public uint Flags { get; set; }

        public uint HdrVer { get; set; }

        /// <summary>
        /// Number of 8 UVar records; setting it gives the op 8 * RegLength fresh UVars.
        /// </summary>
        public int RegLength
        {
            get { return this.regLength; }
            set
            {
                this.regLength = value;
                this.uVars = new UVarList(8 * value);
            }
        }

        public UVarList UVars
        {
            get { return this.uVars; }
        }

        public bool IsTrace
        {
            get { return this.getFlag(OpHdrBuilder.TraceBit); }
            set { this.setFlag(OpHdrBuilder.TraceBit, value); }
        }

        public bool IsBreak
        {
            get { return this.getFlag(OpHdrBuilder.BreakBit); }
            set { this.setFlag(OpHdrBuilder.BreakBit, value); }
        }

        public bool IsContin
        {
            get { return this.getFlag(OpHdrBuilder.ContinBit); }
        }

        public string HeaderString
        {
            get
            {
                return string.Format("{0,5} {1,-12}{2}{3}{4}", this.SeqNum, this.ID,
                    this.IsTrace ? "$" : "", this.IsBreak ? "!" : "", this.IsContin ? "+" : "");
            }
        }

        public override string ToString()
        {
            return this.HeaderString + " ";
        }

        private bool getFlag(uint bit)
        {
            return (this.Flags & bit) != 0;
        }

        private void setFlag(uint bit, bool value)
        {
            this.Flags = value ? (this.Flags | bit) : (this.Flags & ~bit);
        }
    }
}