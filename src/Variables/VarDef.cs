using System;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.Variables {
	/// <summary>
	/// A structure to implement a user-defined program variable, which is mapped to a 
	/// machine "register", and can be set and recalled by name.  When the program exects
	/// a set or recall, the name will be mapped to a machine register number.
	/// </summary>
	public class VarDef : IVarDef {

		#region Public

		/// <summary>
		/// Initializes to null.
		/// </summary>
		public VarDef() {
			VType = VarType.Unknown;
			RegID = -1;
		}
		/// <summary>
		/// Typically, called after a definition command (i.e. #DVAR), initializes
		/// based on the arguments in the differentn command definitions.  Note that
		/// the op will resolve itself if it has not already done so.
		/// </summary>
		/// <param name="o"></param>
		public VarDef(IOp o) {
			// make sure the op has been resolved
			o.Resolve();
			// Ops other than FREG, DREG, IREG and SREG give VarType.Unknown, which AddVar rejects.
			VType = fromOpID(o.ID);
			Name = o.Args[0].StrValue;
			// skip symbolics for now: assume before #pragmas, varsizing, etc have been used.
			RegID = o.Args[1].IntValue;
		}
		#endregion

		#region IVarDef Members

		public string Name { get; set; }

		public VarType VType { get; set; }

		public int RegID { get; set; }
		#endregion

		#region Static
		public static bool IsVarDefId(OpId id) {
			return fromOpID(id) == VarType.Unknown ? false : true;
		}
		#endregion

		private static VarType fromOpID(OpId id) {
			switch(id) {
				case OpId.FREG:
					return VarType.Float;
				case OpId.DREG:
					return VarType.Double;
				case OpId.IREG:
					return VarType.Int;
				case OpId.SREG:
					return VarType.String;
				default:
					return VarType.Unknown;
			}			
		}
		public override string ToString() {
			return string.Format("[{0}] {1}",RegID,VType);
		}
	}
	/// <summary>
	/// A structure to implement a program-level glabol variable, which is mapped
	/// to a "system" register, and can be set and recalled by name.  When the 
	/// program exects a set or recall, the name will be mapped to a machine 
	/// register number.
	/// </summary>
	public class VarDefScalar: VarDef, IVarDefScalar, IVarDef {
		/// <summary>
		/// Initializes to null.
		/// </summary>
		public VarDefScalar() {
			ScalarID = Guid.Empty;
		}
		/// <summary>
		/// Typically, called after a definition command (i.e. #DVARS), initializes
		/// based on the arguments in the different command definitions.  Note that
		/// the register argument is resolved here.
		/// </summary>
		/// <param name="o"></param>
		public VarDefScalar(IOp o) {
			// Only the register argument is resolved here, not the whole op; argument 2 must
			// supply the Guid.
			VType = fromOpID(o.ID);
			Name = o.Args[0].StrValue;
			o.Args[1].Resolve();
			RegID = o.Args[1].IntValue;
			ScalarID = o.Args[2].GuidValue;
		}

		#region IVarDefScalar Members

		public Guid ScalarID {
			get;
			set;
		}
		#endregion
		#region Static
		public static bool IsVarDefId(OpId id) {
			// Hides VarDef.IsVarDefId and recognises only the scalar opcodes FREGS, IREGS, DREGS
			// and SREGS.
			return fromOpID(id) == VarType.Unknown ? false : true;
		}
		#endregion

		private static VarType fromOpID(OpId id) {
			switch(id) {
				case OpId.FREGS:
					return VarType.Float;
				case OpId.IREGS:
					return VarType.Int;
				case OpId.DREGS:
					return VarType.Double;
				case OpId.SREGS:
					return VarType.String;
				default:
					return VarType.Unknown;
			}
		}
	}
}
