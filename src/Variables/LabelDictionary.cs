using System.Collections.Generic;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.Args;

namespace CalroVex.ISLCode.Variables {
	/// <summary>
	/// Associates sequence numbers to their label op names.  BadLblSeqNum
	/// is the value which represents no label, and represents
	/// an invalid label sequence number.
	/// </summary>
	public class LabelDictionary: Dictionary<string, IOp>, ILabelDictionary {

		public const int BadLblSeqNum = -1;

		/// <summary>
		/// Utility function
		/// </summary>
		/// <param name="lblName"></param>
		/// <returns></returns>
		public bool HasLabel(string lblName) {
			return ContainsKey(lblName);
		}
		/// <summary>
		/// Utility Function.
		/// </summary>
		/// <param name="lblName"></param>
		/// <returns></returns>
		public int SeqNum(string lblName) {
			return HasLabel(lblName) ? this[lblName].SeqNum : BadLblSeqNum;
		}

		/// <summary>
		/// Utility function.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public void AddLabel(IOp o) {
			// A label op needs exactly one argument of Register type; errors are stored on the
			// first argument, or on the line when the op has no arguments at all.
			if(o.Args.Count == 0)
				o.LineError = CodeError.ArgMissing;
			else if(o.Args.Count != 1)
				o.Args[0].Error = CodeError.ArgMissing;
			else if(o.Args[0].ArgType != ArgValueType.Register)
				o.Args[0].Error = CodeError.ArgTypeMiss;
			else {
				// test for duplicate...
				string key = o.Args[0].StrValue;
				// The first definition of a name keeps it; later duplicates are only flagged
				// DupLabel.
				if(!HasLabel(o.Args[0].StrValue))
					Add(key, o);
				else
					o.Args[0].Error = CodeError.DupLabel;
			}
		}
	}
}
