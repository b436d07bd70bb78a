/*
 * Declares a list of record lists tied to a directory, and the record-list contract. That contract
 * covers lookup of records and block records by name and op id, listings of program and sub names,
 * a linker check and a dump.
 */
using System.Collections.Generic;
using System.IO;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
{
    public interface IIslRecordGroup:IList<IslRecordList>
    {
        string Directory { get;}
    }

    public interface IIslRecordList
    {
        void Dump();
        string FileName { get; set; }
        bool TempRecord { get; set; }

        IList<IIslRecord> GetProgRecords();
        IList<IIslBlockRecord> GetBlockRecords();
        List<string> GetProgNames();
        List<string> GetSubNames();

        bool CheckLinker();

        bool HasRecord(string name,OpId id);
        IIslRecord GetRecord(string name,OpId id);
        IIslBlockRecord GetBlockRecord(string name,OpId id);
    }
}
