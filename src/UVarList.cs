using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode {
	/// <summary>
	/// A convenience wrapper for a vector of Universal Variables.  Exports useful methods
	/// for reading, writing, or zeroing the datastream.  Also gives a home to string methods
	/// and displaying the data in a meaningful fashion.
	/// </summary>
	public class UVarList : List<UVar>, IUVarList, ICloneable {
		/// <summary>
		/// Consutructor.  Makes a list of the specified length from zeroed UVars 
		/// </summary>
		/// <param name="length"></param>
		public UVarList(int length): base(length) {
			// New elements are typed Int and hold zero, not Null.
			for(int i = 0; i < length; i++)  Add(new UVar());
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="src"></param>
		public UVarList(UVarList src) {
			foreach(var u in src) {
				// Deep copy: each element is a new UVar, so changes to the copy do not reach the
				// source.
				Add(new UVar(u));
			}
		}

		/// <summary>
		/// Sets the UVars to zero and type Null.
		/// </summary>
		public void Zero() {
			foreach(UVar u in this) u.Zero();
		}

		/// <summary>
		/// This utility function sets the UVar at index ind to zero and its type to Null.
		/// </summary>
		/// <param name="ind"></param>
		public void Zero(int ind) {
			this[ind].Zero();
		}

		/// <summary>
		/// This utility function zeroes out len elements.
		/// </summary>
		/// <param name="ind"></param>
		public void Zero(int ind, int len) {
			for(int i = ind; i < (ind + len); i++) this[i].Zero();
		}
		/// <summary>
		/// Calculates size and copies the string, two characters per UVar.
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="maxSize"></param>
		/// <param name="str"></param>
		public void SetString(int ind, int maxSize, string str) {
			if(str != null) {
				// maxSize counts characters; each UVar holds two, so maxSize 5 needs indexes ind
				// to ind+2 and checks ind+3 against Count.
				int lastInd = ind + (maxSize + 1) / 2;
				if(lastInd > this.Count) 
					throw new ISLCodeException(ISLExceptionCode.StringLength);
				// copy available characters
				int vInd = ind;
				// At most maxSize characters are written, and the rest of the reserved slots are
				// zeroed, which ends the string for GetString.
				for(int i = 0; i < maxSize; i += 2) {
					this[vInd].LoChar = i < str.Length ? str[i] : (char)0;
					this[vInd].HiChar = i + 1 < str.Length ? str[i + 1] : (char)0;
					vInd++;
				}
			}
		}
		/// <summary>
		/// Transducer of newer format strings to K3, which stores strings in 32-bit records.
		/// This version contributes its own guesstimate of how long (maximum) the string should be.
		/// 
		/// This version assumes that the incoming char* (not char[]) is a max-length null-terminated
		/// string.
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="str"></param>
		public void SetString(int ind, string str) {
			// Reserves one extra character for a terminator: a 4-character string reserves ind to
			// ind+2.
			if(str != null) SetString(ind, str.Length + 1, str);
		}
		
		/// <summary>
		/// Parses the list of UVars to return a string - non-string UVarTypes are converted to 'bad
		/// character' markers in the resulting string.   Reconstructs an ascii string from sequences
		/// of String UVars.
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="maxSize"></param>
		/// <returns></returns>
		public string GetString(int ind, int maxSize) {
			// the original maxSize is one-based, and produces a zero-base
			// array size.  The following code assumes a zero base.  One bug - the number
			// lif characters allocated is even from an odd numbered maxSize, since the
			// UVars hold two characters apiece.
			int lastInd = ind + (maxSize + 1) / 2;
			if(lastInd > this.Count)
				throw new ISLCodeException(ISLExceptionCode.StringLength);

			// work with a maximum of maxSize characters...
			StringBuilder sb = new StringBuilder();
			// Reads up to (maxSize+1)/2 UVars and stops at the first zero character of either
			// half.
			int n = (maxSize+1) / 2;
			for(int i = 0; i < n; i++) {
				int comInd = ind + i;
				char chr = this[comInd].LoChar;
				if(chr == 0) break;
				sb.Append(chr);
				chr = this[comInd].HiChar;
				if(chr == 0) break;
				sb.Append(chr);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Parses the list of UVars to return a string - non-string UVarTypes are converted to 'bad
		/// character' markers in the resulting string.   Reconstructs an ascii string from sequences
		/// of String UVars.
		/// </summary>
		/// <param name="ind"></param>
		/// <returns></returns>
		public string GetString(int ind) {
			// Uses every remaining UVar, two characters each.
			int sz = 2 * (Count - ind);
			return GetString(ind, sz);
		}

		/// <summary>
		/// Read from a buffer, the hex-dump of a single force frame.
		/// </summary>
		/// <param name="ind">starting index</param>
		/// <param name="r"></param>
		public void Read(int ind, BinaryReader r) {
			// ind counts eight-word frames, not UVars: frame 2 covers elements 16 to 23.
			int i0 = ind * 8;
			for(int i = 0; i < 8; i++) {
				uint u = r.ReadUInt32();
				// U sets type Uint, so Raw is assigned afterwards to override it.
				this[i + i0].U = u;
				this[i + i0].VarType = UVarType.Raw;
			}
		}
		/// <summary>
		/// Write out a hex dump of a single force frame.  No typing is involved.
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="w"></param>
		public void Write(int ind, BinaryWriter w) {
			int i0 = ind * 8;
			for(int i = 0; i < 8; i++)
				w.Write(this[i + i0].U);
		}
		/// <summary>
		/// returns a string whose format depends on any special formatting encountered --
		/// doubles and strings.
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			int max = Count;
			for(int i = 0; i < max; i++) {
				// Lookahead type decides DblHi/DblLo pairing and whether a space follows a String.
				var uv = (UVarType)(i < max-1 ? this[i+1].VarType : UVarType.Null);
				// check for double-times
				if(this[i].VarType == UVarType.DblHi &&
					uv == UVarType.DblLo) {
					sb.Append(UVar.FromDbl(this[i], this[i + 1]).ToString());
					// Skips the DblLo partner so it is not printed again.
					i++;
				}
				// check for Guid
				else if(this[i].VarType == UVarType.Guid) {
					if((i + 3) < this.Count) {
						sb.Append(string.Format("{{{0}}}", UVar.FromGuid(this[i], this[i + 1], this[i + 2], this[i + 3]).ToString()));
						// Skips the three other Guid parts; with fewer than three left, just
						// "Guid" is printed.
						i += 3;
					}
					else
						sb.Append("Guid");
				} 
				else
					sb.Append(this[i].Obj);
				// Consecutive String elements are joined without a space so characters read as one
				// word.
				if((this[i].VarType != UVarType.String || uv != UVarType.String)) sb.Append(" ");
			}
			return sb.ToString();
		}
		public object Clone() {
			return new UVarList(this);
		}
	}
}
