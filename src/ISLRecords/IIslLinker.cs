using System.Collections.Generic;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.ISLRecords
{
    /// <summary>
    /// This class is used to support the ISLink command
    /// and the need to merge several ISL Files.
    /// </summary>
    public interface IIslLinker : IIslRecordList
    {
        /// <summary>
        /// Records are kept per file name so one file can later be updated or removed alone.
        /// </summary>
        void Add(IslRecordList vmt,string fileName);
        void Remove(string fileName);
        void Update(IslRecordList vmt,string fileName);
        void SetReferences(IIslBlockRecord br);
        void ClearReferences();

        /// <summary>
        /// Builds the main program from the named record, numbering its ops from seqNum.
        /// </summary>
        BinOpList BuildProgMain(string name, int seqNum);

        bool HasErrors { get; }
        Dictionary<int,CodeError> Errors { get; }

        /// <summary>
        /// Drops the records marked as temporary.
        /// </summary>
        void FlushTempRecords();

        bool TraceFlag { get; set; }

        /// <summary>
        /// Checks the linked code for parts that can never be reached.
        /// </summary>
        bool CheckDeadCode();
    }
}
