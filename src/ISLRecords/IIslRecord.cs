/*
 * Declares one ISL record: an op id, a segment number with read-only reference and count, its
 * owning block record, a binary op and a name. It also carries the versioning and
 * fast-serialization contracts.
 */
using CalroVex.CommonComponents.General.FastSerialization;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;

namespace CalroVex.ISLCode.ISLRecords
{
    public interface IIslRecord: IVersionable,IFastSerializable,IVeryFastSerializable
    {
        OpId ID { get; set; }
        int SegNum { get; set; }
        
        // this is a segment from a memory map....
        int SegRef { get; }

        int SegCnt { get; }

        IIslBlockRecord Block { get; set; }
        IBinOp Op { get; }
        string Name { get; }
    }
}
