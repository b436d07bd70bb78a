using System;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode {
	/// <summary>
	/// A single "Universal" variable.  This is the basic interpretable element
	/// of most ISL commands.  Its interpretation depends on its usage, which is
	/// stored in an external table.  Even a Null element has a data type.  This
	/// type can also be derived via a look-up table.  
	/// </summary>
	public class UVar : IUVar, ICloneable {
		/// <summary>
		/// One 32-bit store shared by the I, F, U, LoChar and HiChar views; varType only records
		/// which view was last written or assigned.
		/// </summary>
		uint u;
		UVarType varType;

		/// <summary>
		/// Default constructor.  Initializes the variable as an integer type.
		/// Both integer and raw types will be represented as integers.  Use
		/// U when you know the value is unsigned, or there's no difference.
		/// </summary>
		public UVar() {
			VarType = UVarType.Int;
		}
		/// <summary>
		/// Unsigned integer constructor.  Can also be used to construct an
		/// integer variable that can be lossless-ly represented by an integer
		/// (a two-element typebits, for instance.)
		/// </summary>
		/// <param name="u"></param>
		public UVar(uint u) {
			// Setting U also sets the type to Uint.
			U = u;
		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="src"></param>
		public UVar(UVar src) {
			VarType = src.VarType;
			// Copies the raw bits directly so the source type is kept rather than replaced by
			// Uint.
			u = src.u;
		}
		/// <summary>
		/// Polymorphic constructor - tries to copy the type as best it
		/// can.  Use of this constructor should require a key to the switch
		/// structure in this class.
		/// </summary>
		/// <param name="o"></param>
		public UVar(Object o) {
			// A null argument throws here, as GetType is called on it.
			TypeCode tc = Type.GetTypeCode(o.GetType());
			switch(tc) {
				case TypeCode.Int16:
				case TypeCode.Int32:
					// all integers can be treated as integers -
					// 
					I = Convert.ToInt32(o);
					break;
				case TypeCode.Single:
					F = (float)o;
					VarType = UVarType.Float;
					break;
				default:
					// Unrecognised types keep the zero value and are only marked Raw.
					VarType = UVarType.Raw;
					break;
			}
		}

		/// <summary>
		/// Sets the contents of the UVar to zero, and its type to Null.
		/// </summary>
		public void Zero() {
			varType = UVarType.Null;
			u = 0;
		}

		/// <summary>
		/// If you know the element is an integer variable, this property
		/// can be read and set listlessly.  The raw data is the same.  VarType is set to Int when
		/// the property is written.
		/// </summary>
		public int I {
			set {
				unsafe {
					fixed(uint* u_ = &u) {
						*((int*)u_) = value;
					}
				}
				varType = UVarType.Int;
			}
			get {
				unsafe {
					fixed(uint* u_ = &u) {
						return *((int*)u_);
					}
				}
			}
		}
		/// <summary>
		/// If you know the element is a float, you can read and write this property
		/// listlessly - no worries about UVarType.  Both Int and Float properties
		/// are stored in the same 32-bit data union.
		/// This property sets the variable to UVarType.Float on writing.
		/// </summary>
		public float F {
			set {
				unsafe {
					fixed(uint* pu = &u) {
						*((float*)pu) = value;
					}
				}
				varType = UVarType.Float;
			}
			get {
				unsafe {
					fixed(uint* pu = &u) {
						return *((float*)pu);
					}
				}
			}
		}

		/// <summary>
		/// This property can be set or read listlessly, if you expect the raw
		/// data to be interpreted as unsigned.  Sets the variable type to
		/// UVarType.Uint on writing.
		/// </summary>
		public uint U {
			set {
				u = value;
				varType = UVarType.Uint;
			}
			get {
				return u;
			}
		}

		/// <summary>
		/// Used for character-string storage, can be read and set listlessly.
		/// Note that for strings containing and odd number of bytes, consecutive
		/// UVars containing  LoChar and HiChar, respectively, must be generated.
		/// Sets the variable type to UVarType.String.
		/// </summary>
		public char LoChar {
			get {
				return (char)(u & 0x0000FFFF);
			}
			set {
				ushort us = (ushort)value;
				// Only the low 16 bits change, keeping any HiChar already stored.
				u = (u & 0xFFFF0000) | us;
				varType = UVarType.String;
			}
		}
		/// <summary>
		/// Used for character-string storage, can be read and set listlessly.
		/// Note that for strings containing an odd number of bytes, consecutive
		/// UVars containing LoChar and HiChar, respectively, must be generated.
		/// Sets the variable type to UVarType.String.
		/// </summary>
		public char HiChar {
			get {
				return (char)((u & 0xFFFF0000) >> 16);
			}
			set {
				uint uu = ((uint)value) << 16;
				u = (u & 0x0000FFFF) | uu; 
				varType = UVarType.String;
			}
		}

		/// <summary>
		/// Read-Only, boxed version of UVar.
		/// </summary>
		public Object Obj {
			get {
				switch(varType) {
					case UVarType.Null:
						return "";
					case UVarType.Uint:
						return string.Format("0x{0}", U.ToString("X"));
					case UVarType.TypeBits:
					case UVarType.XTypeBits:
						return string.Format("<{0}>", U.ToString("X"));
					case UVarType.Float:
						return this.F;
					case UVarType.DblLo:
						return "dblLo";
					case UVarType.DblHi:
						return "dblHi";
					case UVarType.Int:
						return I;
					case UVarType.String:
						// A zero LoChar ends the string, so HiChar is not shown then even if
						// nonzero.
						if(LoChar != 0) {
							if(HiChar != 0)
								return string.Format("{0}{1}", LoChar, HiChar);
							else
								return string.Format("{0}", LoChar);
						}
						else
							return "";
					case UVarType.Raw:
					case UVarType.Array:
						return U;
					case UVarType.Guid:
						return "Guid";
					case UVarType.Reg:
						// Low 16 bits are the register number, then two byte fields from bits 16
						// and 24. Example: 0x02010005 prints R5[1,2].
						return string.Format("R{0}[{1},{2}]", I & 0xFFFF, (I & 0x00FF0000) >> 16, (I & 0xFF000000) >> 24);
					case UVarType.OffsetFmt:
						// Negative values hold an offset in the low 16 bits and a max time in the
						// high 16 bits of the negated value; non-negative values print as plain
						// integers.
						if(I < 0) {
							int val = -I;
							int maxTime = (int)((val & 0xFFFF0000) >> 16);
							int offset = val & 0x0000FFFF;
							return string.Format("{0}:{1}",offset, maxTime);
						}
						else
							return I;
					default:
						throw new Exception("Invalid UVarType");
				}
			}
			set { 
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Read/write property.  The type is not used for the raw
		/// data manipulations (I, F, and U properties ).
		/// </summary>
		public UVarType VarType {
			get { return varType; } set { varType = value; }
		}
		/// <summary>
		/// Parses a human-readable var name - either the first letter or the
		/// full name of the type.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static UVarType ParseString(string s) {
			var u = s.ToUpper();
			// The length check uses the original string; only the first 11 UVarType values are
			// matched.
			if(s.Length == 1) {
				var c = u[0];
				for(int i = 0; i < 11; i++) {
					UVarType uvt = (UVarType)i;
					// Matches the first enum name starting with the letter, so two types sharing
					// an initial resolve to the lower value.
					if(uvt.ToString()[0] == c) return uvt;
				}
				return UVarType.Null;
			}
			else {
				for(int i = 0; i < 11; i++) {
					UVarType uvt = (UVarType)i;
					if(uvt.ToString().ToUpper() == u) return uvt;
				}
				return UVarType.Null;
			}
		}
		public static UVarType ParseOptBits(byte b) {
			// Byte codes from a TypeBits field: 0 Int, 1 Float, 2 OffsetFmt, anything else Raw.
			if(b == 0) return UVarType.Int;
			if(b == 1) return UVarType.Float;
			if(b == 2) return UVarType.OffsetFmt;
			return UVarType.Raw;
		}

		/// <summary>
		/// For a pair of uVars, builds a 64-bit value from uHi (bits 0-31) and
		/// uLo (bits 32-63), and reinterprets it as a double.
		/// </summary>
		/// <param name="uHi"></param>
		/// <param name="uLo"></param>
		/// <returns></returns>
		public unsafe static double FromDbl(UVar uHi, UVar uLo) {
			ulong uTcks = uLo.U;
			ulong uSecs = uHi.U;
			// uLo supplies the high 32 bits and uHi the low 32 bits of the double's bit pattern.
			ulong all = (uTcks << 32) | uSecs;
			return *((double*)(&all));
		}
		public static Guid FromGuid(UVar u1, UVar u2, UVar u3, UVar u4) {
			if(u1.VarType == UVarType.Guid &&
				u2.VarType == UVarType.Guid &&
				u3.VarType == UVarType.Guid &&
				u4.VarType == UVarType.Guid)
				return ForceGuid(u1, u2, u3, u4);
			// Returns Guid.Empty unless all four parts are typed Guid; use ForceGuid to ignore the
			// types.
			return Guid.Empty;
		}
		public static Guid ForceGuid(UVar u1, UVar u2, UVar u3, UVar u4) {
			UInt32[] uu = new UInt32[4];
			uu[0] = u1.U;
			uu[1] = u2.U;
			uu[2] = u3.U;
			uu[3] = u4.U;
			byte[] bb = new byte[16];
			for(int i = 0; i < 4; i++) {
				int index = 4 * i;
				UInt32 b = uu[i];
				// Each UVar contributes four little-endian bytes, the inverse of LoadGuid, so a
				// LoadGuid then ForceGuid round trip returns the same Guid.
				bb[index] = (byte)(b & 0x000000FF);
				bb[index + 1] = (byte)((b & 0x0000FF00) >> 8);
				bb[index + 2] = (byte)((b & 0x00FF0000) >> 16);
				bb[index + 3] = (byte)((b & 0xFF000000) >> 24);
			}
			return new Guid(bb);
		}
		/// <summary>
		/// Given a Guid build from four UVars starting at index,
		/// plug the guid back into the UVars, setting their type to UVarType.Guid.
		/// Clients do not need to know the correct meaning of the bytes.
		/// </summary>
		/// <param name="g"></param>
		/// <param name="uvars"></param>
		/// <param name="iOffset"></param>
		public static void LoadGuid(Guid g, UVarList uvars, int iOffset) {
			var b = g.ToByteArray();
			for(int j = 0; j < 4; j++) {
				int index = 4 * j;
				// Needs four UVars from iOffset; fewer throw ArgumentOutOfRangeException.
				UVar uv = uvars[j + iOffset];
				UInt32 ui = (UInt32)(0x000000FF & b[index]) |
					(((UInt32)b[index + 1] << 8) & 0x0000FF00) |
					(((UInt32)b[index + 2] << 16) & 0x00FF0000) |
					(((UInt32)b[index + 3] << 24) & 0xFF000000);
				// Writing U sets the type to Uint, so the Guid type is set after it.
				uv.U = ui;
				uv.VarType = UVarType.Guid;
			}
		}
		public object Clone() {
			return new UVar(this);
		}
		/// <summary>
		/// Returns information about the data type and value of the Universal Variable
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			// The prefix is the first letter of the type name, so types sharing an initial look
			// alike.
			return string.Format("{0}<{1}>", VarType.ToString()[0], this.Obj);
		}
	}
}
