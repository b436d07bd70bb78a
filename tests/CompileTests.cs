/*
 * Drives FileOpList, OpList and the OpFactory helpers through several cases: compiling a file with
 * an import, reading a stream at a chosen base, source references, nested and cyclic imports, line
 * errors and their file, nesting and file errors, and malformed tokens. The last case covers
 * comment stripping and import handling. File-based tests write their sources into a TempDir, and
 * the expected numbers trace the SeqNums the compiler gives source lines from 1.
 */
using System.IO;
using System.Linq;
using System.Text;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class CompileTests
	{
		private static StreamReader reader(string text)
		{
			return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text)));
		}

		[Fact]
		public void CompilesAFileWithItsImportAndSavesBinaryAndDump()
		{
			using var dir = new TempDir();
			dir.Write("defs.inc", "IREG \"count\" %1", "FREG \"gain\" %2");
			string src = dir.Write("MAIN.ISE",
				"IMPORT \"defs.inc\"",
				"BEGINPROG main",
				"REGFLAGS",
				"FOR %count 0 10 1",
				"  ADD %count %count 1",
				"NEXT",
				"GOTO done",
				"LABEL done",
				"RETURN");

			var file = new FileOpList(src);

			Assert.True(file.IsLoaded);
			Assert.False(file.HasErrors);
			// Lines are numbered from 1, so FOR is 4, NEXT is 6 and LABEL done is 8. FOR gains
			// NEXT's number as its fifth argument, NEXT takes FOR's number, and GOTO takes the
			// label's.
			Assert.Equal(6, file[3].Args[4].IntValue);
			Assert.Equal(4, file[5].Args[0].IntValue);
			Assert.Equal(8, file[6].Args[0].IntValue);
			// REGFLAGS gets the single argument 1, the register defs.inc gives count, as the
			// dump's %count=1 also shows.
			Assert.Equal(new[] { 1 }, file[2].Args.Select(a => a.IntValue));
			Assert.Equal(OpId.ENDOFFILE, file.Last().ID);
			Assert.Equal(File.ReadAllText(src), file.Source);

			Assert.True(file.SaveBinary());
			Assert.Equal(48 * file.Sum(o => o.RegLength), new FileInfo(Path.ChangeExtension(src, "ISI")).Length);
			Assert.True(file.SaveDump());
			string dump = File.ReadAllText(Path.ChangeExtension(src, "TXT"));
			Assert.Contains("%count=1", dump);
			Assert.Contains("done=8", dump);
		}

		[Fact]
		public void ReadsLinesFromAStreamAtABase()
		{
			const string text = "ADD %1 %1 \\\n1\n; a comment\n$ SUB %1 %1 1\nTRACEON\nNOP\nTRACEOFF\nNOP\n";
			var ops = new OpList { AddComments = true };

			// The backslash joins the first two lines into one ADD with three arguments. The
			// joined line still takes a number, as a NOP, so the eight lines get SeqNums 5 to 12.
			Assert.Equal(8, ops.Read(5, reader(text)));

			Assert.Equal(Enumerable.Range(5, 8), ops.Select(o => o.SeqNum));
			Assert.Equal(new[] { OpId.ADD, OpId.NOP, OpId.COMMENT, OpId.SUB, OpId.TRACEON, OpId.NOP, OpId.TRACEOFF, OpId.NOP },
				ops.Select(o => o.ID));
			Assert.Equal(3, ops[0].Args.Count);
			Assert.Equal("a comment", ops[2].Args[0].StrValue);
			// A leading $ traces only its own line, and TRACEON to TRACEOFF traces the lines
			// between them but not the markers. Without AddComments the comment line becomes a
			// NOP.
			Assert.Equal(new[] { false, false, false, true, false, true, false, false }, ops.Select(o => o.IsTrace));
			Assert.Equal(new[] { OpId.ADD, OpId.NOP, OpId.NOP, OpId.SUB }, new OpList(reader(text)).Take(4).Select(o => o.ID));
		}

		[Fact]
		public void SourceReferencesKeepImportsAndTheWholeBinary()
		{
			using var dir = new TempDir();
			dir.Write("defs.inc", "IREG \"count\" %1");
			string src = dir.Write("MAIN.ISE",
				"IMPORT \"defs.inc\"",
				"BEGINPROG main",
				"ADD %count %count 1",
				"RETURN");

			var file = new FileOpList(src, true, true);

			Assert.False(file.HasErrors);
			Assert.Equal(5, file.Count(o => o.ID == OpId.SRCREF));
			file.SaveBinary();
			var bin = new ISEBinFile(Path.ChangeExtension(src, "ISI"));
			Assert.Equal(file.Sum(o => o.RegLength), bin.Count);
			Assert.Equal(OpId.SRCREF, bin[0].ID);
			// The binary's first record is the SRCREF of the IMPORT line, whose text starts at
			// UVar 2.
			Assert.Equal("IMPORT \"defs.inc\"", bin[0].UVars.GetString(2));
		}

		[Fact]
		public void NestedImportsResolveFromTheirOwnFolderAndACycleIsAnError()
		{
			using var dir = new TempDir();
			dir.Write(Path.Combine("a", "A.inc"), "IMPORT \"X.inc\"");
			dir.Write(Path.Combine("a", "X.inc"), "IREG \"x\" %1");
			dir.Write(Path.Combine("b", "B.inc"), "IMPORT \"Y.inc\"");
			dir.Write(Path.Combine("b", "Y.inc"), "IREG \"y\" %2");
			dir.Write("SELF.inc", "IMPORT \"SELF.inc\"");

			// Each imported file resolves its own IMPORT from its own folder, so X.inc and Y.inc
			// are found under a and b.
			var file = new FileOpList(dir.Write("MAIN.ISE", "IMPORT \"a/A.inc\"", "IMPORT \"b/B.inc\"", "ADD %x %y 1"));
			Assert.False(file.HasErrors);

			var self = new FileOpList(dir.Write("SELF.ISE", "IMPORT \"SELF.inc\""));
			// A file that imports itself is reported as FileMiscEx on the argument of that IMPORT.
			Assert.Equal(CodeError.FileMiscEx, self.Single(o => o.HasErrors).Args[0].Error);
		}

		[Fact]
		public void ReportsEachLineErrorAndWritesTheErrorFile()
		{
			using var dir = new TempDir();
			string src = dir.Write("ERRS.ISE",
				"BEGINPROG p",
				"FOO 1 2",
				"GOTO nowhere",
				"ADD %nope %1 1",
				"ADD %1 2",
				"ADD %1 %1 1 9",
				"LABEL a",
				"LABEL a",
				"IREG \"x\" %1",
				"IREG \"x\" %2",
				"IREG \"y\" %1",
				"NEXT",
				"FOR %1 0 10 1",
				"IMPORT \"missing.inc\"",
				"IMPORT",
				"RETURN");
			var file = new FileOpList(src);
			// Each entry is the 1-based source line and the error text. The first LABEL a and the
			// first IREG "x" are accepted and only the repeats are flagged. ADD takes exactly
			// three arguments, and an IMPORT without a file name counts as a missing argument.
			string[] expected = {
				"line 2 : Unknown command",
				"line 3 : Undefined label",
				"line 4 : Undefined variable",
				"line 5 : Argument missing",
				"line 6 : Extra argument",
				"line 8 : Label defined twice",
				"line 10 : Variable defined twice",
				"line 11 : Register used more than once",
				"line 12 : NEXT without FOR",
				"line 13 : FOR without NEXT",
				"line 14 : File not found",
				"line 15 : Argument missing",
			};

			Assert.True(file.HasErrors);
			Assert.Equal(expected, file.ErrorStrings());
			// DumpErrors writes the same lines to the .ERR file beside the source, and
			// DeleteErrorFile removes it.
			Assert.True(file.DumpErrors());
			string errFile = Path.ChangeExtension(src, "ERR");
			Assert.Equal(expected, File.ReadAllLines(errFile));
			Assert.True(file.DeleteErrorFile());
			Assert.False(File.Exists(errFile));
		}

		[Fact]
		public void ReportsNestingAndFileErrors()
		{
			using var dir = new TempDir();
			var open = new FileOpList(dir.Write("OPEN.ISE", "BEGINPROG p", "ADD %1 %1 1"));
			Assert.True(open.HasErrors);
			Assert.Equal(CodeError.NestingError, open.FileError);
			Assert.Equal(new[] { "line 0 : Block nesting error" }, open.ErrorStrings());

			var misnested = new FileOpList(dir.Write("MIS.ISE", "BEGINPROG p", "BEGINSUB s", "RETURN", "ENDFORM"));
			// Only the BEGINSUB inside the open BEGINPROG and the stray ENDFORM are flagged.
			Assert.Equal(new[] { 2, 4 }, misnested.Errors.Keys.OrderBy(k => k));

			var shortFor = new FileOpList(dir.Write("FOR.ISE", "BEGINPROG p", "FOR %1 1 10", "NEXT", "RETURN"));
			// FOR needs at least four arguments, so three give an error on its line.
			Assert.True(shortFor.Errors.ContainsKey(2));

			Assert.Equal(CodeError.FileNotFound, new FileOpList(Path.Combine(dir.Path, "NONE.ISE")).FileError);
			var noDir = new FileOpList(Path.Combine(dir.Path, "nodir", "X.ISE"));
			Assert.False(noDir.IsLoaded);
			Assert.Equal(CodeError.DirNotFound, noDir.FileError);
		}

		[Fact]
		public void MalformedAndUnknownTokensGetTheirErrors()
		{
			Assert.Equal(new[] { CodeError.Format, CodeError.Format, CodeError.Format, CodeError.Format, CodeError.Format },
				new[] { "%", "@3", "!x", "\"open", "1x" }.Select(t => new Arg(t).Error));
			Assert.Equal(CodeError.NoVariable, new Arg("#NoSuchScalar").Error);
			Assert.Equal(CodeError.NoVariable, new Arg("{NoSuchName}").Error);
			Assert.Equal(new[] { CodeError.ParseEx }, new Op((string)null).Errors);
			var label = new Op(OpId.LABEL);
			OpFactory.Instance.Labels.AddLabel(label);
			Assert.Equal(new[] { CodeError.ArgMissing }, label.Errors);
			// A bare word with no prefix is taken as a register name and resolves without error.
			Assert.Equal(ArgValueType.Register, new Arg("later").ArgType);
			Assert.True(new Arg("later").Resolve());
		}

		[Fact]
		public void FactoryParsesNamesCommentsImportsAndCounts()
		{
			Assert.Equal(OpId.ADD, OpFactory.GetOpId("add"));
			Assert.Equal(OpId.NOP, OpFactory.GetOpId(""));
			Assert.Equal(OpId.INVALID, OpFactory.GetOpId("bogus"));
			Assert.Contains("IMPORT", OpFactory.Keywords());
			// Inside quotes, spaces become '_' and tabs become '~', and text after ';' is dropped;
			// DeVirtString below turns the marks back.
			Assert.Equal("DESCRIPTION \"a_b~c\" ", OpFactory.stripComments("DESCRIPTION \"a b\tc\" ; tail"));
			Assert.Equal("ADD  %1 ", OpFactory.stripComments("ADD /* x */ %1 // tail"));
			// A block comment is removed even when it contains a quote.
			Assert.Equal("ADD %1 ", OpFactory.stripComments("/* say \"hi */ADD %1 // tail"));
			Assert.Equal("a b\tc", OpFactory.DeVirtString("a_b~c"));
			Assert.Equal("Undefined label", OpFactory.Instance.CodeErrStr(CodeError.UnDefLabel));

			using var dir = new TempDir();
			string inc = dir.Write("defs.inc", "NOP", "NOP");
			var ops = new OpList(new[] { "IMPORT \"" + inc + "\"", "ADD %1 %1 1" });
			Assert.True(OpFactory.Instance.HandleImport(100, ops));
			// HandleImport appends the two imported NOPs after the two source lines, numbered from
			// the given base 100.
			Assert.Equal(new[] { 100, 101 }, ops.Skip(2).Select(o => o.SeqNum));
			Assert.True(OpFactory.Instance.CheckArgs(ops));
			ops.Add("ADD %1 %1");
			Assert.False(OpFactory.Instance.CheckArgs(ops));
			Assert.False(OpFactory.Instance.HandleImport(0, new OpList(new[] { "IMPORT \"" + inc + ".none\"" })));
			// An IMPORT without a file name gives true here, while a missing file gives false.
			Assert.True(OpFactory.Instance.HandleImport(0, new OpList(new[] { "IMPORT" })));
			Assert.Equal(1, new OpList().Read(0, reader("IMPORT\n")));
		}
	}
}
