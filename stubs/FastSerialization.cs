// Stand-in for the maker's CalroVex.CommonComponents.General.FastSerialization library: the
// interfaces and the two helpers that IslRecord.FastRead and FastWrite build.
using System;
using System.IO;

namespace CalroVex.CommonComponents.General.FastSerialization
{
	public interface IVersionable
	{
		byte Version { get; }
	}

	/// <summary>
	/// A log handed through the readers; nothing here writes to it.
	/// </summary>
	public interface IFastSerializationLog
	{
	}

	public interface IFastSerializable
	{
		short ObjectTypeId { get; }
		bool FastRead(BinaryReader reader, IFastSerializationLog log, object o);
		void FastWrite(BinaryWriter writer, object o);
	}

	public interface IVeryFastSerializable
	{
		bool FastReadContent(BinaryReader r, IFastSerializationLog log, byte thisVersion, int thisByteCount, object o);
		void FastWriteContent(BinaryWriter w, object o);
	}

	/// <summary>
	/// Writes the type id, the version, the content's byte count and then the content.
	/// </summary>
	public class FastSerializationWriteHelper
	{
		private readonly short typeId;
		private readonly byte version;
		private readonly Action<BinaryWriter, object> writeContent;

		public FastSerializationWriteHelper(short typeId, byte version, Action<BinaryWriter, object> writeContent)
		{
			this.typeId = typeId;
			this.version = version;
			this.writeContent = writeContent;
		}

		public void Write(BinaryWriter writer, object o)
		{
			var ms = new MemoryStream();
			using (var w = new BinaryWriter(ms))
			{
				writeContent(w, o);
				w.Flush();
				writer.Write(typeId);
				writer.Write(version);
				writer.Write((int)ms.Length);
				writer.Write(ms.ToArray());
			}
		}
	}

	/// <summary>
	/// Reads back what FastSerializationWriteHelper wrote; false on a type id that is not its own.
	/// </summary>
	public class FastSerializationReadHelper
	{
		private readonly short typeId;
		private readonly Func<BinaryReader, IFastSerializationLog, byte, int, object, bool> readContent;

		public FastSerializationReadHelper(short typeId, byte version, Func<BinaryReader, IFastSerializationLog, byte, int, object, bool> readContent)
		{
			this.typeId = typeId;
			this.readContent = readContent;
		}

		public bool Read(BinaryReader reader, IFastSerializationLog log, object o)
		{
			if (reader.ReadInt16() != typeId)
				return false;
			byte thisVersion = reader.ReadByte();
			int thisByteCount = reader.ReadInt32();
			return readContent(reader, log, thisVersion, thisByteCount, o);
		}
	}
}
