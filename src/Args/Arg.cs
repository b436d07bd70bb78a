using System;
using CalroVex.ISLCode.BaseOp;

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
		/// Fixed at 16 so its value stays put if members are added before it.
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

	public enum OptBitsDef : byte
	{
		Int = 0x0,
		Float = 0x1,
		Reg = 0x2,
		/// <summary>
		/// Table kinds use the high bits, and FltTable includes the IntTable bit. A plain mask on
		/// 0x80 therefore matches both table types.
		/// </summary>
		IntTable = 0x80,
		FltTable = 0xc0
	}

	public enum KeyOpId
	{
		NULL,
		GOTO,
		GOSUB
	}
}
