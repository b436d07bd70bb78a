using System.Collections.Generic;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.Variables
{
    /// <summary>
    /// Describes a label dictionary of label operations by seqnum
    /// <remarks>Faster than linear search.</remarks>
    /// </summary>
    public interface ILabelDictionary:IDictionary<string,IOp>
    {
        /// <summary>
        /// returns true if op of id OpId.Label is registered
        /// </summary>
        /// <param name="lblName"></param>
        /// <returns></returns>
        bool HasLabel(string lblName);

        /// <summary>
        /// returns the sequence number of the label name given.
        /// <returns>0 (zero) if not found</returns>
        /// </summary>
        /// <param name="lblName"></param>
        /// <returns></returns>
        int SeqNum(string lblName);
        /// <summary>
        /// Adds a label op under its name; SeqNum then returns its sequence number.
        /// </summary>
        void AddLabel(IOp o);
    }
}
