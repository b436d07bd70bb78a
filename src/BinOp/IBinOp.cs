using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.ISLCode.Variables;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.BinOp
{
    /// <summary>
    /// this file contains the runtime object for the OpCodes.
    /// giving it access to the variable table ( register list )
    /// and providing base operations such as serialization
    /// </summary>
    public interface IBinOp:IBaseOp,ICloneable
	{
        /// <summary>
        /// Returns false when the variables of cop cannot be added at offset iOff.
        /// </summary>
        bool AppendUvars(int iOff,IBinOp cop);
        bool ChksumStatus { get; set; }
        int SeqRef { get; set; }

        byte[] ToBytes();
        /// <summary>
        /// Writes this op into the caller's array b starting at opOffset; b must be large enough.
        /// </summary>
        void ToBytes(int opOffset, byte[] b);
    }

    // Baseclas of an Op list.
    public interface IBinOpList:IList<BinOp>,IBaseOpList
    {
        int Read(BinaryReader r);
        byte[] ToBytes();
        BinOp Append(OpId id);
        void SetChkSum();
        /// <summary>
        /// bMergeUVars chooses whether the copy gets the variables of all ops merged together.
        /// </summary>
        IBinOpList Clone(bool bMergeUVars);

        void AddRange(IEnumerable<BinOp> src);
        void Merge(BinOpList src);
        /// <summary>
        /// Looks an op up by its sequence number, not by its position in the list.
        /// </summary>
        BinOp FindSeqNum(int seqNum);

        bool UVarsMerged { get; }
    }

    // class for general binary object.
    // This object requires a file name.
    public interface IISEBinFile:IBinOpList
    {
        /// <summary>
        /// Setting the name does not by itself load the file; check IsLoaded.
        /// </summary>
        string FileName { get; set; }

        bool IsLoaded { get; }
        CodeError FileError { get; }
    }
}
