using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.ISLCode.BaseOp;
using CalroVex.Utils;

namespace CalroVex.ISLCode.Args
{
	public class VarGuid : Dictionary<string, Guid>
	{
		public VarGuid()
		{
			// The process of loading the ISL var table. First check the date on the text file
			// versus the binary file. If the  text file is newer than the binary file, then load
			// from the text file and rewrite the binary file.

			string argFileRootName = Path.Combine(Preferences.GetExePath(), rootFileName);
			string textArgFileName = Path.ChangeExtension(argFileRootName, TextArgExt);
			string binArgFileName = Path.ChangeExtension(argFileRootName, BinaryArgExt);
			bool bTextOldBin = false;
			bool bLoadedOK = false;


			if (File.Exists(textArgFileName))
			{
				if (File.Exists(binArgFileName))
				{
					// A text file strictly newer than the cache wins; equal timestamps keep the
					// binary file.
					if (File.GetLastWriteTime(textArgFileName) > File.GetLastWriteTime(binArgFileName))
						bTextOldBin = true;
				}
				else
					bTextOldBin = true;
			}

			if (bTextOldBin)
			{
				// Assignment inside the test is intended: the binary cache is rewritten only when
				// the text table parsed, and a failed save is ignored because the table is already
				// in memory.
				if (bLoadedOK = readText(textArgFileName))
					saveBinary(binArgFileName);
			}


			// Falls back to the binary cache when the text table is absent, not newer, or failed
			// to load. A stale text file never overrides a newer binary one.
			if (!bLoadedOK)
			{
				if (File.Exists(binArgFileName))
					bLoadedOK = readBinary(binArgFileName);
			}

			if (!bLoadedOK)
				throw new ISLCodeException(ISLExceptionCode.BadArgTable);
		}

		public bool HasId(Guid g)
		{
			return this.ContainsValue(g);
		}

		public string VarName(Guid g)
		{
			string sName = "UnknownVariable";	// Shouldn't happen...keep compiler happy

			// Linear scan over all entries. When several names share a guid, whichever one
			// enumeration reaches first is returned.
			foreach (KeyValuePair<string, Guid> kv in this)
			{
				if (kv.Value == g)
				{
					sName = kv.Key;
					break;
				}
			}

			return sName;
		}

		/// <summary>
		/// Loads Guids from a text file that matches variable name to guid string
		/// </summary>
		/// <param name="fileName">Text file name</param>
		/// <returns>True if table loaded</returns>
		private bool readText(string fileName)
		{
			Clear();

			using var sr = new StreamReader(fileName);
			string sLine;

			while ((sLine = sr.ReadLine()) != null)
			{
				// Splitting on both comma and space with empty entries removed lets "name,guid",
				// "name guid" and "name, guid" parse alike. Lines with any other field count are
				// skipped silently.
				string[] aString = sLine.Split(delimChar, StringSplitOptions.RemoveEmptyEntries);

				// A duplicate name makes Add throw, and so does a malformed guid string; either
				// aborts the constructor rather than returning false, and the reader is closed.
				if (aString.Length == 2)
					Add(aString[0], new Guid(aString[1]));
			}

			sr.Close();
			return true;
		}

		/// <summary>
		/// Save varname/Guid from the dictionary to a binary file
		/// </summary>
		/// <param name="binaryfile">Binary file name</param>
		/// <returns>True if file has been saved</returns>
		private bool saveBinary(string binaryfile)
		{
			FileStream fs = null;
			BinaryWriter bw = null;
			bool bRes = true;

			try
			{
				// Open binary file for writing
				fs = new FileStream(binaryfile, FileMode.Create);
				bw = new BinaryWriter(fs);

				// BinaryWriter writes strings with a length prefix, matching
				// BinaryReader.ReadString in readBinary.
				bw.Write(magicFileHdr);
				bw.Write(Count);
				// The guid byte length is stored so the reader knows how many bytes to take per
				// entry, 16 for a Guid.
				bw.Write(Guid.Empty.ToByteArray().Length);

				foreach (string sVarName in Keys)
				{
					bw.Write(sVarName);
					Guid g = this[sVarName];
					byte[] b = g.ToByteArray();
					bw.Write(b);
				}
			}
			catch (Exception)
			{
				bRes = false;
			}
			finally
			{
				bw?.Close();
				fs?.Close();
			}

			return bRes;
		}

		/// <summary>
		/// Loads Guids from a binary file that matches variable name to guid string
		/// </summary>
		/// <param name="fileName">Binary file name</param>
		/// <returns>True if table loaded</returns>
		private bool readBinary(string fileName)
		{
			Clear();
			FileStream fs = null;
			BinaryReader br = null;
			bool bRes = true;

			try
			{
				// Open binary file for reading
				fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				br = new BinaryReader(fs);

				string sHeading = br.ReadString();

				// A wrong header rejects the file before any entries are read; the finally block
				// still closes the streams.
				if (sHeading != magicFileHdr)
					return false;

				int iCount = br.ReadInt32();
				int iBytesInGuid = br.ReadInt32();


				for (int i = 0; i < iCount; i++)
				{
					string sVarName = br.ReadString();
					byte[] byteArray = br.ReadBytes(iBytesInGuid);
					var g = new Guid(byteArray);
					Add(sVarName, g);
				}
			}
			catch (Exception)
			{
				bRes = false;
			}
			finally
			{
				br?.Close();
				fs?.Close();
			}

			return bRes;
		}

		public bool WriteProcDef(int iStartReg, string fileName)
		{
			int reg = iStartReg;
			int iScalarCount = 0;
			// save off ProcDef text file:

			var sw = new StreamWriter(fileName);
			sw.WriteLine(_cmtStr);
			sw.WriteLine("// Procedure Scalar Definitions File ");
			sw.WriteLine("// AutoGenerated by VarGuid.WriteProcDef() (VarGuid.cs) : " + DateTime.Now.ToString());
			sw.WriteLine(_cmtStr + "\r\n");

			foreach (string sName in Keys)
			{
				if (sName.StartsWith(_procStr))
				{
					Guid gScalar = this[sName];

					if (ScalarManager2.Instance.Contains(gScalar))
					{
						ScalarDefinition definition = ScalarManager2.Instance.GetScalarDefinition(gScalar);

						string sReg;
						// List scalars take a fixed 15 registers. Names in bigRegList take 5, all
						// others 1; the next scalar's register is advanced by this size.
						int regSize = definition.IsList ? discreteRegSize : getRegSize(sName);

						switch (definition.StorageType)
						{

							case ValueStorageType.IntArray: sReg = "IRegS \"ip"; break;
							case ValueStorageType.FloatArray: sReg = "FRegS \"fp"; break;
							case ValueStorageType.DoubleArray: sReg = "DRegS \"dp"; break;
							case ValueStorageType.XfieldArray: sReg = "IRegS \"ip"; break;
							case ValueStorageType.StringArray: sReg = "SRegS \"sp"; break;
							default:
								// Unsupported storage types get a NOP line and use no register, so
								// following registers are not shifted.
								sw.WriteLine("NOP " + sName);
								continue;
						}

						// Strips the "Procedure" prefix, so "ProcedureWave1Equation" is emitted as
						// "Wave1Equation" after the type prefix.
						string sScalarName = sName.Remove(0, procLen);
						string sFirstHalf = $"\t{sReg}{sScalarName}\"";
						// Pads the declaration to column 40 so register numbers line up. Doubled
						// braces emit literal braces around the full name.
						string sWrite = $"{sFirstHalf.PadRight(40)} %{reg} {{{sName}}}";
						sw.WriteLine(sWrite);
						iScalarCount++;
						reg += regSize;
					}
					else
					{
						// The "{0}" placeholder is filled with the guid by the WriteLine format
						// overload.
						sw.WriteLine("// " + sName + " Missing guid: {0}", gScalar);
					}
				}
			}

			sw.WriteLine("// Wrote {0} Scalar records...", iScalarCount);
			sw.Close();
			return true;
		}

		private int getRegSize(string scalarName)
		{
			// Compared against the full name including the "Procedure" prefix, so
			// "spISEScriptPath" can never match here, since only prefixed names reach this call.
			return bigRegList.Contains(scalarName) ? 5 : 1;
		}

		private static readonly char[] delimChar = { ',', ' ' };
		private readonly List<string> bigRegList = new List<string>(bigRegNames);
		private static readonly int procLen = _procStr.Length;
		private static readonly string[] bigRegNames = {
													"ProcedureWave1Equation", "ProcedureWave2Equation", "ProcedureWave3Equation", "ProcedureWave4Equation",
													"ProcedureCreepFilePath", "ProcedureCreepFileSavePath","ProcedureCreepFileContents", "spISEScriptPath", "ProcedureGapPromptText"
												};

		private const string magicFileHdr = "VarGuid";
		private const string BinaryArgExt = "barg";
		private const string TextArgExt = "targ";
		private const string rootFileName = "VarGuid";
		private const string _cmtStr = "//------------------------------------------------------------------------------------";
		private const string _procStr = "Procedure";
		private const int discreteRegSize = 15;
	}
}
