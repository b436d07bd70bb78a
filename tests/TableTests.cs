/*
 * Compiles short sources to binary files and checks how the shared UvarTbl types and prints the
 * UVars of each op. It also checks how UVar and UVarList pack numbers, GUIDs and strings, and how
 * VarGuid writes procedure definitions that compile back into registered variables. The last test
 * edits the .targ text tables beside the test assembly to show when UVarTable and VarGuid load the
 * text, fall back to the .barg binary, or throw. All of these share OpFactory.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.Variables;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class TableTests
	{
		/// <summary>
		/// The head records of the compiled lines.
		/// </summary>
		private static List<BinOp.BinOp> compile(TempDir dir, params string[] lines)
		{
			// Each call rewrites T.ISE, then reads the saved .ISI back so the test sees the stored
			// bytes. Continuation records are dropped so list indexes match source lines.
			var file = new FileOpList(dir.Write("T.ISE", lines));
			file.SaveBinary();
			return new ISEBinFile(Path.ChangeExtension(file.FileName, "ISI")).Where(o => !o.IsContin).ToList();
		}

		private static UVarType[] types(BinOp.BinOp op, int count)
		{
			// UVar types are only meaningful after ParseUvars; it returns false for RETURN.
			Assert.True(OpFactory.Instance.UvarTbl.ParseUvars(op));
			return op.UVars.Take(count).Select(u => u.VarType).ToArray();
		}

		[Fact]
		public void ParsedOpsShowTheirValuesByType()
		{
			using var dir = new TempDir();
			var bin = compile(dir,
				"ADD %1 2.5 3",
				"IREGS \"ipWave\" %9 {ProcedureWave1Equation}",
				"DESCRIPTION \"hello there\"",
				"RETURN");

			Assert.Equal(new[] { UVarType.TypeBits, UVarType.Float, UVarType.Int, UVarType.Int }, types(bin[0], 4));
			Assert.Contains("<1000000> 2.5 3 1", bin[0].ToString());
			// The call is made for its parsing side effect, so that ToString prints typed values.
			types(bin[1], 8);
			Assert.Contains("9 {ec83b941-6513-40fb-affd-3c7b790fee62} ipWave", bin[1].ToString());
			types(bin[2], 8);
			Assert.Contains("11 hello there", bin[2].ToString());
			Assert.False(OpFactory.Instance.UvarTbl.ParseUvars(bin[3]));
		}

		[Fact]
		public void UVarsKeepTheirTypesAndStringsTheirEnds()
		{
			Assert.Equal(5, new UVar((object)(short)5).I);
			// XTypeBits prints as X<<n>> and Array prints as A<n>.
			Assert.Equal("X<<5>> A<5>", new UVar(5u) { VarType = UVarType.XTypeBits } + " " + new UVar(5u) { VarType = UVarType.Array });

			var list = new UVarList(4);
			Guid g = Guid.NewGuid();
			// A GUID fills four consecutive slots starting at the given index.
			UVar.LoadGuid(g, list, 0);
			Assert.Equal(g, UVar.FromGuid(list[0], list[1], list[2], list[3]));

			list = new UVarList(4);
			// The string is capped at three slots: only abcd survives and the third slot is
			// zeroed.
			list.SetString(0, 3, "abcdefgh");
			Assert.Equal("abcd", list.GetString(0));
			Assert.Equal(0u, list[2].U);
			list.SetString(0, "abcdef");
			// Writing a shorter string after a longer one must not leave the old tail behind.
			list.SetString(0, "ab");
			Assert.Equal("ab", list.GetString(0));
		}

		[Fact]
		public void StarredTypesRepeatAndOptionBytesTypeTheirValues()
		{
			using var dir = new TempDir();
			var bin = compile(dir,
				"SETDBLREG %1 1.25 -2.5 1e300",
				"IF %1 <= 2.5 GOTO here",
				"LABEL here");

			BinOp.BinOp dbl = bin[0];
			Assert.Equal(16, dbl.UVars.Count);
			// The DblHi/DblLo pair keeps repeating past the given values, so the ninth type is
			// DblHi again.
			Assert.Equal(new[] { UVarType.Int, UVarType.Int, UVarType.DblHi, UVarType.DblLo, UVarType.DblHi, UVarType.DblLo, UVarType.DblHi, UVarType.DblLo, UVarType.DblHi },
				types(dbl, 9));
			Assert.Contains("1.25 -2.5 1E+300", dbl.ToString());
			Assert.Equal(new[] { UVarType.TypeBits, UVarType.OffsetFmt, UVarType.Float, UVarType.Int }, types(bin[1], 4));
		}

		[Fact]
		public void ProcedureDefinitionsCompileBackWithTheirRegistersAndGuids()
		{
			using var dir = new TempDir();
			string defs = Path.Combine(dir.Path, "PROCDEF.ISE");
			VarGuid names = OpFactory.Instance.VarGuidTbl;

			Assert.True(names.WriteProcDef(100, defs));
			var file = new FileOpList(defs);

			Assert.False(file.HasErrors);
			var vars = OpFactory.Instance.Variables;
			// Registers start at the base of 100 passed to WriteProcDef. The variables come from
			// the singleton, which is why the tests do not run in parallel.
			Assert.Equal(new[] { 100, 105, 110, 115, 120, 125, 140 }, vars.Values.Select(v => v.RegID));
			Assert.Equal(new[] { "spWave1Equation", "fpWave2Equation", "ipWave3Equation", "spCreepFilePath", "spCreepFileSavePath", "dpCreepFileContents", "ipGapPromptText" },
				vars.Keys);
			var contents = (IVarDefScalar)vars["dpCreepFileContents"];
			Assert.Equal(VarType.Double, contents.VType);
			Assert.Equal(names["ProcedureCreepFileContents"], contents.ScalarID);
			Assert.True(names.HasId(contents.ScalarID));
			Assert.Equal("ProcedureCreepFileContents", names.VarName(contents.ScalarID));
			// A name without a GUID is written as a comment line rather than as a definition.
			Assert.Contains("// ProcedureWave4Equation Missing guid: " + names["ProcedureWave4Equation"], File.ReadAllText(defs));
		}

		[Fact]
		public void TablesTakeNewerTextThenTheBinaryAloneElseFail()
		{
			string exe = AppContext.BaseDirectory;
			string[] roots = { "ISE", "VarGuid" };
			var saved = roots.ToDictionary(r => r, r => File.ReadAllText(Path.Combine(exe, r + ".targ")));
			string targ(string root) => Path.Combine(exe, root + ".targ");
			string barg(string root) => Path.Combine(exe, root + ".barg");
			try
			{
				// Each table is loaded once from the unedited text before the files are changed.
				new UVarTable();
				new VarGuid();
				// ABS becomes float and an unknown op is appended. The reported error equals the
				// newline count of the original text, which places it on the appended entry.
				File.WriteAllText(targ("ISE"), saved["ISE"].Replace("ABS     I", "ABS     F") + "NOSUCHOP I\n");
				File.AppendAllText(targ("VarGuid"), "ProcedureExtra,9a8b7c6d-0000-4000-8000-000000000001\n");
				foreach (string root in roots)
					File.SetLastWriteTime(targ(root), File.GetLastWriteTime(barg(root)).AddMinutes(1));

				var table = new UVarTable();
				Assert.Equal(UVarType.Float, table[OpId.ABS][0]);
				Assert.Equal(new[] { saved["ISE"].Count(c => c == '\n') }, table.ErrorLines);
				Assert.True(new VarGuid().ContainsKey("ProcedureExtra"));

				foreach (string root in roots)
					File.Move(targ(root), targ(root) + ".away");
				// With the text gone, the binary alone still carries the edits, so the previous
				// load must have rewritten it.
				Assert.Equal(UVarType.Float, new UVarTable()[OpId.ABS][0]);
				Assert.True(new VarGuid().ContainsKey("ProcedureExtra"));

				foreach (string root in roots)
					File.Delete(barg(root));
				// With neither file present, construction throws BadArgTable.
				Assert.Equal(ISLExceptionCode.BadArgTable, Assert.Throws<ISLCodeException>(() => new UVarTable()).Code);
				Assert.Equal(ISLExceptionCode.BadArgTable, Assert.Throws<ISLCodeException>(() => new VarGuid()).Code);
			}
			finally
			{
				// The unedited text is restored and the binaries are deleted, so the next load
				// rebuilds them from the text.
				foreach (string root in roots)
				{
					File.Delete(targ(root) + ".away");
					File.Delete(barg(root));
					File.WriteAllText(targ(root), saved[root]);
				}
			}
		}
	}
}
