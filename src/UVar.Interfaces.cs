/*
 * Declares the slot contract: an IUVar exposes one value through int, float, uint, object and char
 * views plus a UVarType tag, which Arg's Set methods fill. An IUVarList works on slots by index,
 * covering strings, zeroing and binary read and write.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.Utils;

namespace CalroVex.ISLCode
{
	public interface IUVar
	{
		int I { get; set; }
		float F { get; set; }
		uint U { get; set; }
		object Obj { get; set; }
		char LoChar { get; set; }
		char HiChar { get; set; }
		void Zero();
		UVarType VarType { get; set; }
	}

	public enum UVarType { Null, Reg, Int, Float, Uint, String, TypeBits, XTypeBits, OffsetFmt, Guid, DblHi, DblLo, Array, Raw };

	public interface IUVarList
	{
		void SetString(int ind, int maxSize, string str);
		string GetString(int ind, int maxSize);
		string GetString(int ind);
		void Zero();
		void Zero(int ind);
		void Zero(int ind, int length);
		void Read(int ind, BinaryReader r);
		void Write(int ind, BinaryWriter w);
	}
}
