using System;
using System.Collections.Generic;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.Variables {
	/// <summary>
	/// Implements the dictionary that maps variable names to registers.  Also provides
	/// convenience methods used for parsing the program code.
	/// </summary>
	class VarDefDictionary : Dictionary<string, IVarDef>, IVarDefDictionary {

		public const int NullRegId = -1;
		public const string NullVarName = "UnkVar";

		/// <summary>
		/// Associate a created variable name with an ID, based on the op and its arguments.
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public CodeError AddVar(IVarDef v) {
			// Checks in order unknown type, duplicate name, then duplicate register, so a clash on
			// both name and register reports VarDupDef.
			if(v.VType == VarType.Unknown)
				return CodeError.Unknown;
			if(ContainsKey(v.Name))
				return CodeError.VarDupDef;
			// Register ids must be unique across all entries, found by a linear scan.
			if(HasVarId(v.RegID))
				return CodeError.VarDupReg;
			Add(v.Name, v);
			return CodeError.None;
		}
		/// <summary>
		/// Convenience overload that generates the variable def from the
		/// op.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public CodeError AddVar(IOp o) {
			// Scalar opcodes build a VarDefScalar and all others a VarDef; either constructor may
			// throw on missing arguments before the type check.
			IVarDef v = VarDefScalar.IsVarDefId(o.ID) ? new VarDefScalar(o) : new VarDef(o);
			if(v.VType != VarType.Unknown)
				return AddVar(v);
			return CodeError.Unknown;
		}
		/// <summary>
		/// Utility function - returns true if the dictionary contains a register
		/// with the given ID.
		/// </summary>
		/// <param name="regId"></param>
		/// <returns></returns>
		public bool HasVarId(int regId) {
			foreach(var v in this.Values) {
				if(v.RegID == regId) return true;
			}
			return false;
		}
		/// <summary>
		/// Utility function - returns true if the dictionary contains the
		/// specified variable name.
		/// </summary>
		/// <param name="varName"></param>
		/// <returns></returns>
		public bool HasVarName(string varName) {
			return ContainsKey(varName);
		}
		/// <summary>
		/// Utility function - returns the ID of the named variable, or NullRegId and an error
		/// </summary>
		/// <param name="varName"></param>
		/// <returns></returns>
		public int RegFromName(string varName) {
			if(ContainsKey(varName)) {
				var v = this[varName];
				return v.RegID;
			}
			// Unknown names give -1, the same value a new VarDef starts with.
			return NullRegId;
		}

		/// <summary>
		/// Utility function - returns the variable name from the ID.  Returns a 
		/// dummy "NullVarName" if the variable name not found.
		/// </summary>
		/// <param name="regId"></param>
		/// <returns></returns>
		public string NameFromReg(int regId) {
			string s;
			TryNameFromReg(regId, out s);
			return s;
		}
		/// <summary>
		/// Utility function - tries to recover the variable name from the register ID.
		/// The source  register may not have been demand-assigned yet.
		/// </summary>
		/// <param name="regId"></param>
		/// <param name="varName"></param>
		/// <returns></returns>
		public bool TryNameFromReg(int regId, out string varName) {
			// Linear scan returning the first variable with this register; AddVar keeps register
			// ids unique.
			foreach(var v in this.Values) {
				if(v.RegID == regId) {
					varName = v.Name;
					return true;
				}
			}
			varName = NullVarName;
			return false;
		}

		/// <summary>
		/// Given a global id, find whatever's associated with it in the
		/// dictionary and return it to the caller.
		/// </summary>
		/// <param name="g"></param>
		/// <returns></returns>
		public IVarDefScalar GetFromGuid(Guid g) {
			// Only scalar entries are searched; returns null when no ScalarID matches.
			foreach(var v in this.Values) {
				if(v is IVarDefScalar) {
					if((v as IVarDefScalar).ScalarID == g)
						return (v as IVarDefScalar);
				}
			}
			return null;
		}
		/// <summary>
		/// Given a register ID, fetch the dictionary element that holds it.
		/// </summary>
		/// <param name="ireg"></param>
		/// <returns></returns>
		public IVarDef GetFromID( int ireg) {
			foreach(var v in this.Values)
				if(v.RegID == ireg) return v;
			return null;
		}
	}
}
