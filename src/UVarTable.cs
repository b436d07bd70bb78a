using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using CalroVex.Utils;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode {
	/// <summary>
	/// The idea is to store the valid-UVar-type-per-argument info for each OpCode
	/// in a flat-file, so that it can be easily implmented and upgraded.
	/// 
	/// Storing the file in text format might be helpful to facilitate modification
	/// so a separae ASCII file is created that defines the list.  The list is
	/// is parsed into a binary file.  The parser checks for the presence of the ASCII
	/// file - if it exist, it reparses it to binary only if the date stamp of the ASCII
	/// file is newer, and otherwise loads the binary directly.
	/// 
	/// Binary file is "ISE.barg"
	/// Text file "ISE.targ"
	/// 
	/// use Preferences.GetExePath() to find assembly path and note that FileRead() requires
	/// special logic for specifying the path...
	/// 
	/// </summary>
	public class UVarTable : Dictionary<BaseOp.OpId, List<UVarType>> {
		/// <summary>
		/// Written first by saveBinary via BinaryWriter.Write(string), so it carries a length
		/// prefix; readBinary rejects any file whose first string differs.
		/// </summary>
		const string magicFileHdr = "UVARS";
		const string BinaryArgExt = "barg";
		const string TextArgExt = "targ";
		const string rootFileName = "ISE";
		public List<int> ErrorLines;
		public UVarTable() {
			var baseFileName = System.IO.Path.Combine(Preferences.GetExePath(), rootFileName);
			var textFileName = Path.ChangeExtension(baseFileName, TextArgExt);
			var binaryFileName = Path.ChangeExtension(baseFileName, BinaryArgExt);
			ErrorLines = new List<int>();

			// The text file wins only when it exists and is newer than the binary, or the binary
			// is absent; otherwise the binary cache is loaded directly.
			bool useText = false;
			bool parseSuccess = false;
			if(File.Exists(textFileName)) {
				if(!File.Exists(binaryFileName))
					useText = true;
				else if(File.GetLastWriteTime(textFileName) > File.GetLastWriteTime(binaryFileName))
					useText = true;
			}
			if(useText) {
				// readText reports success even when individual lines fail to parse; those line
				// indexes are collected in ErrorLines instead.
				parseSuccess = readText(textFileName);
				if(parseSuccess) {
					//save the binary version.
					saveBinary(binaryFileName);
				}
			}
			//if the text is unresolvable or not present, try for binary...
			if(!parseSuccess && File.Exists(binaryFileName)) {
				parseSuccess = readBinary(binaryFileName);
			}

			// Both sources failed or neither exists, so construction never yields an empty table
			// silently.
			if(!parseSuccess) throw new ISLCodeException(ISLExceptionCode.BadArgTable);
		}
		/// <summary>
		/// read text 'arg-file'
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		private bool readText(string fileName) {
			// Clear first so a failed earlier attempt cannot leave stale entries mixed with the
			// new parse.
			Clear();
			try {
				int lineNum = 0;
				using var rdr = new StreamReader(fileName);
				string s;
				while((s = rdr.ReadLine()) != null) {
					// Line numbers recorded are zero-based, so the first line of the file is
					// reported as 0.
					if(!parseLine(s)) 
						ErrorLines.Add(lineNum);
					lineNum++;
				}
				rdr.Close();
				return true;
			}
			catch(Exception e) {
				Trace.WriteLine(e.Message);
				return false;
			}
		}
		private bool saveBinary(string fileName) {
			FileStream fs = null;
			BinaryWriter bw = null;
			bool success = true;
			try {
				fs = new FileStream(fileName, FileMode.Create);
				bw = new BinaryWriter(fs);

				// Record layout: header string, record count, then per opcode its uint id, list
				// length and each type as int32. readBinary must read in exactly this order.
				bw.Write(magicFileHdr);
				bw.Write(this.Count);
				foreach(var k in this.Keys) {
					bw.Write((uint)k);
					var list = this[k];
					bw.Write(list.Count);
					foreach(var t in list)
						bw.Write((int)t);
				}
			}
			catch(Exception e) {
				Trace.WriteLine(e.Message);
				success = false;
			}
			finally {
				if(bw != null) bw.Close();
				if(fs != null) fs.Close();
			}
			return success;
		}
		private bool readBinary(string fileName) {
			Clear();
			FileStream fs = null;
			BinaryReader br = null;
			bool success = true;
			int recNum = 0;
			try {
				fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				br = new BinaryReader(fs);
				string hdr = br.ReadString();
				// A wrong header returns false before any record is read; the finally block still
				// closes the streams.
				if(hdr != magicFileHdr) return false;
				int numRecs = br.ReadInt32();
				for(recNum = 0; recNum < numRecs; recNum++) {
					var opId = (BaseOp.OpId)br.ReadUInt32();
					int listLength = br.ReadInt32();
					List<UVarType> list = new List<UVarType>();
					for(int i = 0; i < listLength; i++)
						list.Add((UVarType)br.ReadInt32());
					// Add throws on a repeated opcode, which the catch turns into a failed load.
					Add(opId, list);
				}
			}
			catch(Exception e) {
				// recNum identifies the record being read when the stream ended or the data was
				// inconsistent.
				Trace.WriteLine(string.Format("readBinary() Exception record {0} : {1}", recNum, e.Message));
				success = false;
			}
			finally {
				if(br != null) br.Close();
				if(fs != null) fs.Close();
			}
			return success;
		}

		/// <summary>
		/// Returns false, leaving the op's types untouched, when the opcode has no entry in the
		/// table.
		/// </summary>
		public bool ParseUvars(BinOp.IBinOp op) {
			if(ContainsKey(op.ID)) {
				var uvt = this[op.ID];
				int i = 0;
				// Positions past the table length are typed by uvarTypeAt, which repeats the
				// element before a trailing Array marker.
				foreach(var uv in op.UVars)
					uv.VarType = uvarTypeAt(i++, uvt);

				//tweak #2 : type of bit-fields of execute-bit opcodes.
				tweakUVars2(op.UVars);
				return true;
			}
			return false;
		}
		private void tweakUVars(UVarList uu) {
			//tweak #1 : bit-fields of execute-bit opcodes.
			int end = uu.Count - 2;
			for(int i = 0; i < end; i++) {
				if(uu[i].VarType == UVarType.TypeBits) {
					// next two immediately follow and contain the type info
					// no need to check for valid set of bits - default is raw.
					var loByte = (byte)((uu[i].U & 0xFF000000) >> 24);
					var hiByte = (byte)((uu[i].U & 0x00FF0000) >> 16);
					uu[i+1].VarType = UVar.ParseOptBits(loByte);
					uu[i+2].VarType = UVar.ParseOptBits(hiByte);
				}
			}

			// second tweak : magnetic field H and magnetic induction B - need same unit
			// but different ranges.
			// Second time-field means Low-Precision.
			end = uu.Count - 1;
			for(int i = 0; i < end; i++) {
				if(uu[i].VarType == UVarType.DblHi && uu[i+1].VarType == UVarType.DblHi)
					uu[i + 1].VarType = UVarType.DblLo;
			}
		}
		private void tweakUVars2(UVarList uu) {
			//tweak #1 : type of bit-fields of execute-bit opcodes.
			int end = uu.Count - 1;
			for(int i = 0; i < end; i++) {
				if(uu[i].VarType == UVarType.TypeBits) {
					// Up to four following XTypeBits fields are examined, clamped to the last list
					// index.
					int hi = i + 4 >= uu.Count ? uu.Count-1 : i + 4;
					int ofs = 24;
					uint mask = 0xFF000000;
					// Each XTypeBits field takes the next byte of the TypeBits value, highest byte
					// first: the first uses bits 24 to 31, the second 16 to 23. The run stops at
					// the first field of another type.
					for(int j = i + 1; j <= hi; j++) {
						if(uu[j].VarType == UVarType.XTypeBits) {
							var data = (byte)((uu[i].U & mask) >> ofs);
							uu[j].VarType = UVar.ParseOptBits(data);
							ofs -= 8;
							mask >>= 8;
						}
						else {
							break;
						}
					}
				}
			}

			// second tweak : magnetic field H and magnetic induction B - need same unit
			// but different ranges.
			// Second time-field means Low-Precision.
			end = uu.Count - 1;
			// Only adjacent DblHi pairs change; with three in a row, both the second and third
			// become DblLo, since the check reads types already changed only for i+1.
			for(int i = 0; i < end; i++) {
				if(uu[i].VarType == UVarType.DblHi && uu[i+1].VarType == UVarType.DblHi)
					uu[i+1].VarType = UVarType.DblLo;
			}
		}

		//nb : if parameter i is larger than list length, going back to the end and
		// looking to see if the last element is an array.  If so, clients that wish
		// to parse a variable number of ops in an array can set the argument table
		// size to 'anything' + {UVarType.Array} .
		private static UVarType uvarTypeAt(int i, List<UVarType> uu) {
			try {
				// An empty type list throws here; the catch logs it and the final line then
				// returns type 0.
				bool isArray = uu[uu.Count - 1] == UVarType.Array;
				if(isArray) {
					// picking 'anything' arbitrarily as 3 - cannot use the
					// array is zero elements long...
					if(i > uu.Count-2) i = uu.Count-2;
				}

			}
			catch(Exception e) {
				Trace.WriteLine(e.Message);
			}
			// Indexes beyond a list without a trailing Array get type 0.
			return (UVarType)(i < uu.Count ? uu[i] : 0);
		}

		private bool parseLine(string s) {
			//allocate up a new list
			var uvtList = new List<UVarType>();

			string line = s.Trim();
			// Anything after a "//" is a comment and is dropped before splitting.
			int i = line.IndexOf("//");
			if(i != -1) line = line.Substring(0, i);

			// Blank and comment-only lines count as successfully parsed.
			if(line.Length == 0) return true;
			string[] items = line.Split(Op.WsDelim, StringSplitOptions.RemoveEmptyEntries);
			// A line with an opcode but no argument items is reported as an error line.
			if(items.Length > 1) {
				// parse the opcode identifier; an unknown one makes this an error line
				if(!Enum.TryParse(items[0], out BaseOp.OpId opId)) return false;
				// pare each argument...
				for(int k = 1; k < items.Length; k++) {
					if(!parseItem(items[k], uvtList))
						break;
				}
				// plug-in to dictionary...
				this.Add(opId, uvtList);
				return true;
			}
			else {
				return false;
			}
		}
		private bool parseItem(string s, List<UVarType> uvtList) {
			//look for ":"
			string[] items = s.Split(new char[] { ':' });
			int n = 1;
			bool isStarred = false;
			if(items.Length >= 1) {
				UVarType uvt = UVar.ParseString(items[0]);
				if(items.Length == 2) {
					// check for asterisk syntax
					if(items[1] == "*") 
						isStarred = true;
					else {
						int z;
						// A count that is not an integer leaves n at 1; a count of zero or less
						// adds no entries.
						if(int.TryParse(items[1], out z)) n = z;
					}
				}
				for(int j = 0; j < n; j++) uvtList.Add(uvt);
				// Star adds one element of the type followed by the Array marker, which uvarTypeAt
				// uses to repeat it.
				if(isStarred) uvtList.Add(UVarType.Array);
			}
			return true;				
		}
	}
}
