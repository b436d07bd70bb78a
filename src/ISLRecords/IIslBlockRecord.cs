/*
 * Declares a record for a block of binary ops, with description, icon name, reference count,
 * parent record list, child records and registers. It can build or extract its ops as a binary op
 * list.
 */
using System.Collections.Generic;
using CalroVex.CommonComponents.General.FastSerialization;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
{
    public interface IIslBlockRecord:IIslRecord
    {
        string Description { get; set; }
        string IconName { get; set; }
        int RefCnt { get; set; }
        int SeqIndex { get; }

        IBinOpList BuildBlock(int seqNum);
        IBinOpList ExtractBlock();
        IBinOpList Ops { get; }

        IIslRecordList Parent { get; set; }

        List<IIslRecord> ChildRecords { get; }

        int[] Registers { get; set; }
    }
}
