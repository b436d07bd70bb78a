/*
 * Turns one token of a source line into a typed argument and later packs it into UVar slots for a
 * builder. The token constructor runs parse, which tries the token's forms in a fixed order:
 * quoted string, comparison operator, GOTO or GOSUB, register, variable, scalar, table, guid, bare
 * identifier, and finally a number. Names are only flagged during parsing, and Resolve later turns
 * them into numbers through OpFactory.Instance. SetUVar, SetDblUVar and SetGuid then write the
 * value, while OptBits reports its kind. Parse problems are stored in Error rather than thrown,
 * and Resolve returns false while Error is set.
 */
using System;
using System.Buffers.Binary;
using System.Globalization;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.Args
{
	public enum ArgValueType
	{
		None,
		Float,
		Double,
		Integer,
		String,
		Variable,
		Register,
		FltTable,
		IntTable,
		CompOp,
		KeyOp,
		Guid,
		ZScalar,
		/// <summary>
		/// The members before OpArg run from 0 to 12 in order, and OpArg is pinned at 16.
		/// </summary>
		OpArg = 16
	}

	public interface IArg
	{
		string ArgStr { get; set; }
		CodeError Error { get; set; }
		bool Resolve();
		ArgValueType ArgType { get; set; }
		string Dump();
		double DblValue { get; }
		int IntValue { get; set; }
		int TblValue { get; }
		string StrValue { get; }
		Guid GuidValue { get; }
		bool SetUVar(UVar u);
		bool SetDblUVar(UVar u1, UVar u2);
		bool SetGuid(UVar u1, UVar u2, UVar u3, UVar u4);
		byte OptBits { get; }
		uint UVar { get; }
		bool ChkOptBits(OptBitsDef obd);
		bool ChkOptBits(byte b);
	}

	/// <summary>
	/// These are bit flags tested by ChkOptBits. Int is 0, so a check against Int always passes.
	/// FltTable (0xc0) contains the IntTable bit (0x80), so a float table also passes an IntTable
	/// check.
	/// </summary>
	public enum OptBitsDef : byte
	{
		Int = 0x0,
		Float = 0x1,
		Reg = 0x2,
		IntTable = 0x80,
		FltTable = 0xc0
	}

	public enum KeyOpId
	{
		NULL,
		GOTO,
		GOSUB
	}

	/// <summary>
	/// One argument of a source line, parsed from its token at once; Resolve later turns
	/// variable and label names into numbers.
	/// </summary>
	public class Arg : IArg
	{
		/// <summary>Comparison operators, IntValue 1 to 6 in this order.</summary>
		private static readonly string[] compOps = { "==", "!=", "<", "<=", ">", ">=" };

		/// <summary>
		/// dblValue is set only when a number parses as a double. tblValue holds a table's id,
		/// while its index goes in IntValue.
		/// </summary>
		private double dblValue;
		private int tblValue;
		private Guid guidValue;
		// A %name or a bare name, looked up by Resolve.
		private bool isName;
		// A name that was turned into a number; Dump shows the number.
		private bool isNumbered;

		/// <summary>
		/// An empty argument; code sets its ArgType and IntValue.
		/// </summary>
		public Arg()
		{
			ArgType = ArgValueType.None;
		}

		/// <summary>
		/// ArgStr stays null here, so Dump prints the guid in braced "B" form.
		/// </summary>
		public Arg(Guid g)
		{
			ArgType = ArgValueType.Guid;
			guidValue = g;
		}

		/// <summary>
		/// The token must be non-null and non-empty because parse takes Substring(1) before any
		/// check. StrValue starts as the whole token, and the prefixed forms replace it with the
		/// body.
		/// </summary>
		public Arg(string token)
		{
			ArgStr = token;
			StrValue = token;
			parse(token);
		}

		public string ArgStr { get; set; }

		public CodeError Error { get; set; }

		public ArgValueType ArgType { get; set; }

		public double DblValue
		{
			get { return (ArgType == ArgValueType.Float || ArgType == ArgValueType.Double) ? dblValue : IntValue; }
		}

		/// <summary>
		/// Depending on ArgType, this holds the integer, register number, comparison code 1 to 6,
		/// KeyOpId, label number or table index.
		/// </summary>
		public int IntValue { get; set; }

		public int TblValue
		{
			get { return tblValue; }
		}

		/// <summary>
		/// The token less its designator; the text of a quoted string.
		/// </summary>
		public string StrValue { get; protected set; }

		public Guid GuidValue
		{
			get { return guidValue; }
		}

		public byte OptBits
		{
			get
			{
				switch (ArgType)
				{
					case ArgValueType.Float:
						return (byte)OptBitsDef.Float;
					case ArgValueType.Register:
					case ArgValueType.Variable:
						return (byte)OptBitsDef.Reg;
					case ArgValueType.IntTable:
						return (byte)OptBitsDef.IntTable;
					case ArgValueType.FltTable:
						return (byte)OptBitsDef.FltTable;
					default:
						return (byte)OptBitsDef.Int;
				}
			}
		}

		/// <summary>
		/// The 32 bits a builder puts in a slot: a table is its id in the high 16 bits and its
		/// index in the low 16.
		/// </summary>
		public uint UVar
		{
			// For a Float, the result is its single-precision bits, so 1.5 gives 0x3FC00000. For a
			// table with id 3 and index 7, it gives 0x00030007. The index is masked to 16 bits and
			// the id is shifted, so bits above 16 are lost.
			get
			{
				switch (ArgType)
				{
					case ArgValueType.Float:
						return BitConverter.SingleToUInt32Bits((float)dblValue);
					case ArgValueType.IntTable:
					case ArgValueType.FltTable:
						return ((uint)tblValue << 16) | ((uint)IntValue & 0xFFFF);
					case ArgValueType.String:
					case ArgValueType.Guid:
					case ArgValueType.None:
						return 0;
					default:
						return (uint)IntValue;
				}
			}
		}

		public bool ChkOptBits(OptBitsDef obd)
		{
			return ChkOptBits((byte)obd);
		}

		public bool ChkOptBits(byte b)
		{
			// Every bit of b must be set in OptBits. For example, a Float arg (0x1) fails a Reg
			// check (0x2).
			return (OptBits & b) == b;
		}

		/// <summary>
		/// Only flagged names are looked up. A variable name becomes its register number or sets
		/// UnDefVar. A bare identifier becomes a label's SeqNum if the label exists, and otherwise
		/// keeps IntValue 0 without an error. The result also reflects any error recorded during
		/// parsing.
		/// </summary>
		public bool Resolve()
		{
			if (isName)
			{
				if (ArgType == ArgValueType.Variable)
				{
					if (OpFactory.Instance.Variables.HasVarName(StrValue))
					{
						IntValue = OpFactory.Instance.Variables.RegFromName(StrValue);
						isNumbered = true;
					}
					else
						Error = CodeError.UnDefVar;
				}
				// A name that is no label is left to the linker: subs and programs.
				else if (OpFactory.Instance.Labels.ContainsKey(StrValue))
				{
					IntValue = OpFactory.Instance.Labels[StrValue].SeqNum;
					isNumbered = true;
				}
			}
			return Error == CodeError.None;
		}

		public string Dump()
		{
			// ArgStr is null only for args built without a token, so the text is formatted from
			// the typed value.
			if (ArgStr == null)
			{
				switch (ArgType)
				{
					case ArgValueType.String:
						return StrValue;
					case ArgValueType.Float:
					case ArgValueType.Double:
						return DblValue.ToString(CultureInfo.InvariantCulture);
					case ArgValueType.Guid:
						return guidValue.ToString("B");
					default:
						return IntValue.ToString();
				}
			}
			// A name turned into a number shows both, so a label token "loop" resolved to 12 dumps
			// as "loop=12".
			return isNumbered ? ArgStr + "=" + IntValue : ArgStr;
		}

		public bool SetUVar(UVar u)
		{
			// For a String, Guid or None arg, u is left untouched and false is returned. Only
			// Register and Variable args tag the slot as Reg; every other type writes the value
			// and keeps u's type.
			switch (ArgType)
			{
				case ArgValueType.String:
				case ArgValueType.Guid:
				case ArgValueType.None:
					return false;
				case ArgValueType.Float:
				case ArgValueType.Double:
					u.F = (float)DblValue;
					break;
				case ArgValueType.Register:
				case ArgValueType.Variable:
					u.I = IntValue;
					u.VarType = UVarType.Reg;
					break;
				case ArgValueType.IntTable:
				case ArgValueType.FltTable:
					u.U = UVar;
					break;
				default:
					u.I = IntValue;
					break;
			}
			return true;
		}

		/// <summary>
		/// The inverse of UVar.FromDbl: u1 gets the low 32 bits, u2 the high 32 bits.
		/// </summary>
		public bool SetDblUVar(UVar u1, UVar u2)
		{
			if (ArgType == ArgValueType.String || ArgType == ArgValueType.Guid || ArgType == ArgValueType.None)
				return false;
			// An Integer arg is widened through DblValue. For example, 2 gives bits
			// 0x4000000000000000, so u1.U is 0 and u2.U is 0x40000000.
			ulong bits = BitConverter.DoubleToUInt64Bits(DblValue);
			u1.U = (uint)bits;
			u1.VarType = UVarType.DblHi;
			u2.U = (uint)(bits >> 32);
			u2.VarType = UVarType.DblLo;
			return true;
		}

		/// <summary>
		/// The inverse of UVar.ForceGuid: four little-endian words of the guid's bytes.
		/// </summary>
		public bool SetGuid(UVar u1, UVar u2, UVar u3, UVar u4)
		{
			// All four slots are written whatever the type; a non-guid arg writes the bytes of an
			// empty Guid. Only the return value tells whether the arg was a guid. The slots take
			// the 16 bytes at offsets 0, 4, 8 and 12.
			byte[] b = guidValue.ToByteArray();
			UVar[] uu = { u1, u2, u3, u4 };
			for (int i = 0; i < 4; i++)
			{
				uu[i].U = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(4 * i));
				uu[i].VarType = UVarType.Guid;
			}
			return ArgType == ArgValueType.Guid;
		}

		private void parse(string s)
		{
			string body = s.Substring(1);
			// The whole token is matched against compOps, so "<=" gives index 3 and then IntValue
			// 4.
			int compOp = Array.IndexOf(compOps, s);

			if (s.StartsWith("\""))
			{
				// A lone quote character, or a string with no closing quote, is a Format error.
				// The text between the quotes goes through OpFactory.DeVirtString.
				if (s.Length >= 2 && s.EndsWith("\""))
					set(ArgValueType.String, OpFactory.DeVirtString(s.Substring(1, s.Length - 2)));
				else
					Error = CodeError.Format;
			}
			else if (compOp >= 0)
			{
				ArgType = ArgValueType.CompOp;
				IntValue = compOp + 1;
			}
			else if (s == nameof(KeyOpId.GOTO) || s == nameof(KeyOpId.GOSUB))
			{
				ArgType = ArgValueType.KeyOp;
				// This yields 1 for GOTO and 2 for GOSUB.
				IntValue = (int)Enum.Parse(typeof(KeyOpId), s);
			}
			else if (s.StartsWith(Op.RegCharStr))
				setInt(ArgValueType.Register, body);
			else if (s.StartsWith(Op.VarCharStr))
			{
				// A body that is an identifier is left for Resolve to look up. Otherwise the body
				// must be a decimal integer, such as "5" giving register 5, or the arg gets a
				// Format error.
				if (isIdentifier(body))
				{
					set(ArgValueType.Variable, body);
					isName = true;
				}
				else
					setInt(ArgValueType.Variable, body);
			}
			else if (s.StartsWith(Op.ScalCharStr))
			{
				set(ArgValueType.ZScalar, body);
				// A scalar name is numbered at once from TocDefName, so Resolve has nothing left
				// to do for it. An empty body is a Format error, and an unknown name gives
				// NoVariable.
				if (body.Length == 0)
					Error = CodeError.Format;
				else if (Enum.IsDefined(typeof(TocDefName), body))
				{
					IntValue = (int)Enum.Parse(typeof(TocDefName), body);
					isNumbered = true;
				}
				else
					Error = CodeError.NoVariable;
			}
			else if (s.StartsWith(Op.IntTblCharStr) || s.StartsWith(Op.FltTblCharStr))
			{
				set(s.StartsWith(Op.IntTblCharStr) ? ArgValueType.IntTable : ArgValueType.FltTable, body);
				// The body splits on the first character of TblSepCharStr and needs exactly two
				// integers. Table 3 with index 7 sets tblValue 3 and IntValue 7, and any other
				// shape is a Format error.
				string[] parts = body.Split(Op.TblSepCharStr[0]);
				int tbl, ind;
				if (parts.Length == 2 && int.TryParse(parts[0], out tbl) && int.TryParse(parts[1], out ind))
				{
					tblValue = tbl;
					IntValue = ind;
				}
				else
					Error = CodeError.Format;
			}
			else if (s.StartsWith(Op.GuidChrStart))
			{
				if (s.Length >= 2 && s.EndsWith(Op.GuidChrEnd))
				{
					string inner = s.Substring(1, s.Length - 2);
					set(ArgValueType.Guid, inner);
					// The text inside the guid delimiters is tried first as a guid literal and
					// then as a name in VarGuidTbl. If neither matches, the arg gets NoVariable.
					if (!Guid.TryParse(inner, out guidValue) && !OpFactory.Instance.VarGuidTbl.TryGetValue(inner, out guidValue))
						Error = CodeError.NoVariable;
				}
				else
					Error = CodeError.Format;
			}
			else if (isIdentifier(s))
			{
				// StrValue remains the whole token here, and that is the name Resolve looks up as
				// a label.
				ArgType = ArgValueType.Register;
				isName = true;
			}
			else if (!parseNumber(s))
				Error = CodeError.Format;
		}

		private void set(ArgValueType type, string str)
		{
			ArgType = type;
			StrValue = str;
		}

		private void setInt(ArgValueType type, string body)
		{
			set(type, body);
			int i;
			if (int.TryParse(body, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
				IntValue = i;
			else
				Error = CodeError.Format;
		}

		/// <summary>
		/// The token is tried as a decimal int first, then as "0x" hex read as a uint, so
		/// "0xFFFFFFFF" gives -1. It is tried last as a double: "2.7" becomes a Float with IntValue
		/// 2, and "3000000000" also becomes a Float.
		/// </summary>
		private bool parseNumber(string s)
		{
			int i;
			uint u;
			double d;
			if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
				IntValue = i;
			else if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) &&
				uint.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out u))
				IntValue = (int)u;
			else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
			{
				ArgType = ArgValueType.Float;
				dblValue = d;
				IntValue = (int)d;
				return true;
			}
			else
				return false;
			ArgType = ArgValueType.Integer;
			return true;
		}

		private static bool isIdentifier(string s)
		{
			// The first character must be a letter or underscore, and later ones may also be
			// digits or dots. So "a.b" passes and "1a" fails.
			if (s.Length == 0 || !(char.IsLetter(s[0]) || s[0] == '_'))
				return false;
			foreach (char c in s)
				if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.'))
					return false;
			return true;
		}
	}
}
