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
}
