using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CalroVex.ISLCode.Variables;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.CompOp
{
    /// <summary>
    /// this interface is the base interface for 
    /// all operations
    /// </summary>
    public interface IOp:IBaseOp
    {
        /// <summary>
        /// source string from which this =operation was derived.
        /// </summary>
        string SrcStr { get; set; }

        /// <summary>
        /// once resolved, these are the bytes for this command
        /// </summary>
        UInt16[] ArgBytes { get; }

        /// <summary>
        /// Arguments to be resolved
        /// </summary>
        List<IArg> Args { get; }

        /// <summary>
        /// Resolves all arguments
        /// </summary>
        /// <returns></returns>
        bool Resolve();

        /// <summary>
        /// true if error flag is set
        /// </summary>
        bool HasErrors { get; }

        /// <summary>
        /// If there are any errors they are listed here
        /// </summary>
        List<CodeError> Errors { get; }
        
        /// <summary>
        /// Describes the last error for this line
        /// <remarks>can be set by the Call application in AddOp</remarks>
        /// </summary>
        CodeError LineError { get; set; }
        /// <summary>
        /// seqNum is the sequence number this op is written under; returns false if writing fails.
        /// </summary>
        bool WriteCode(BinaryWriter w, int seqNum);

        // set programmer ops to final opcode values..
        bool SetCode();
    }
}
