/*
 * Compiles a small tree with ISLFileGroup and checks what IslLinker does with the binaries.
 * BuildProgMain starts from a named program and pulls in the subroutines it reaches. It numbers
 * every op from a given base, ends the list with ENDOFFILE and rewrites each jump operand to the
 * sequence number of its target. Failures are kept in Errors, keyed by the sequence number of the
 * op that failed. The last tests check that records survive FastWrite/FastRead and that per-file
 * record lists can be added, replaced, flushed and removed by file name.
 */
using System.IO;
using System.Linq;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.ISLRecords;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class LinkerTests
	{
		/// <summary>
		/// The caller owns the returned folder and must dispose it. The long description and the
		/// five-way SWITCH both spill into continuation records. The sub named unused is never
		/// reached from main, so it must not be linked.
		/// </summary>
		private static TempDir sources()
		{
			var dir = new TempDir();
			dir.Write("PROG.ISE",
				"BEGINPROG main",
				"DESCRIPTION \"The main program, with a description long enough for several records\"",
				"LABEL top",
				"FOR %1 0 10 1",
				"  IF %1 == 5 GOTO out",
				"NEXT",
				"LABEL out",
				"SWITCH %1 1 c1 2 c2 3 c3 4 c4 5 c5",
				"LABEL c1", "LABEL c2", "LABEL c3", "LABEL c4", "LABEL c5",
				"STATUSBRSET @1:5 0x10 top",
				"STATUSBRCLR @1:5 0x10 out",
				"GOSUB sub1",
				"CALL sub2 1 2 3 4",
				"ABORTVECTOR sub3",
				"GOTO top",
				"RETURN");
			dir.Write(Path.Combine("subs", "SUBS.ISE"),
				"BEGINSUB sub1", "LABEL s1", "GOTO s1", "RETURN",
				"BEGINSUB sub2", "GOSUB sub1", "RETURN");
			dir.Write(Path.Combine("subs", "OTHER.ISE"),
				"BEGINSUB sub3", "RETURN",
				"BEGINSUB unused", "RETURN");
			Assert.Equal(3, new ISLFileGroup(dir.Path, true).Count);
			return dir;
		}

		private static BinOp.BinOp named(BinOpList ops, OpId id, string name)
		{
			// Only head records are matched. The name is read from the UVars starting at index 1,
			// so ops that differ only in their name can be told apart.
			return ops.Single(o => o.ID == id && !o.IsContin && o.UVars.GetString(1, 2 * o.UVars.Count - 2) == name);
		}

		private static BinOp.BinOp single(BinOpList ops, OpId id)
		{
			return ops.Single(o => o.ID == id && !o.IsContin);
		}

		[Fact]
		public void LinksAProgramWithTheSubsItReaches()
		{
			using var dir = sources();
			var linker = new IslLinker(dir.Path);

			Assert.True(linker.CheckLinker());
			BinOpList prog = linker.BuildProgMain("main", 100);

			Assert.False(linker.HasErrors);
			// Sequence numbers run without gaps from the base, here 100 to 100 + Count - 1.
			Assert.Equal(Enumerable.Range(100, prog.Count), prog.Select(o => o.SeqNum));
			Assert.Equal(OpId.ENDOFFILE, prog.Last().ID);
			// unused is absent, and sub1 appears once even though both main and sub2 call it.
			Assert.Equal(new[] { "main", "sub3", "sub1", "sub2" },
				prog.Where(o => IslBlock.IsBlockOp(o)).Select(o => o.UVars.GetString(1)));
			Assert.True(prog.Resolve());
			// Relinking from the same binaries must give byte-identical output, so linking is
			// repeatable.
			Assert.Equal(prog.ToBytes(), linker.BuildProgMain("main", 100).ToBytes());
		}

		[Fact]
		public void FixesEveryKindOfTarget()
		{
			using var dir = sources();
			BinOpList prog = new IslLinker(dir.Path).BuildProgMain("main", 100);
			int label(string name) => named(prog, OpId.LABEL, name).SeqNum;
			int sub(string name) => named(prog, OpId.BEGINSUB, name).SeqNum;

			BinOp.BinOp forOp = single(prog, OpId.FOR), next = single(prog, OpId.NEXT);
			// FOR and NEXT point at each other: FOR's UVar 4 holds NEXT's number and NEXT's UVar 0
			// holds FOR's.
			Assert.Equal(next.SeqNum, forOp.UVars[4].I);
			Assert.Equal(forOp.SeqNum, next.UVars[0].I);
			Assert.Equal(label("out"), single(prog, OpId.IF).UVars[3].I);
			BinOp.BinOp sw = single(prog, OpId.SWITCH);
			// Case targets sit at UVars 3, 5, 7, 9 and 11; for example, i = 4 checks index 11
			// against label c5.
			for (int i = 0; i < 5; i++)
				Assert.Equal(label("c" + (i + 1)), sw.UVars[3 + 2 * i].I);
			BinOp.BinOp swNext = prog[prog.IndexOf(sw) + 1];
			Assert.True(swNext.IsContin);
			// The continuation record holds the same eight values as the head op's UVars 8 to 15.
			Assert.Equal(sw.UVars.Skip(8).Take(8).Select(u => u.I), swNext.UVars.Select(u => u.I));
			Assert.Equal(label("top"), single(prog, OpId.STATUSBRSET).UVars[3].I);
			Assert.Equal(label("out"), single(prog, OpId.STATUSBRCLR).UVars[3].I);
			Assert.Equal(sub("sub2"), single(prog, OpId.CALL).UVars[0].I);
			Assert.Equal(sub("sub3"), single(prog, OpId.ABORTVECTOR).UVars[0].I);
			// There are two GOTOs in program order: main's jumps to top, and sub1's jumps to s1 in
			// its own block.
			Assert.Equal(new[] { label("top"), label("s1") }, prog.Where(o => o.ID == OpId.GOTO).Select(o => o.UVars[0].I));
			Assert.All(prog.Where(o => o.ID == OpId.GOSUB), o => Assert.Equal(sub("sub1"), o.UVars[0].I));
		}

		[Fact]
		public void ReportsWhatWouldNotResolve()
		{
			using var dir = new TempDir();
			dir.Write("P.ISE",
				"BEGINPROG main", "GOSUB nosuch", "IF %1 == 1 GOTO s1", "GOSUB sub1", "RETURN",
				"BEGINSUB sub1", "LABEL s1", "RETURN");
			new ISLFileGroup(dir.Path);
			var linker = new IslLinker(dir.Path);

			Assert.Null(linker.BuildProgMain("nosuch", 1));
			linker.BuildProgMain("main", 50);
			// With base 50, BEGINPROG is 50, the GOSUB to nosuch is 51 and the IF is 52, so each
			// error lands on the op that could not be fixed.
			Assert.Equal(CodeError.LnkUnResSub, linker.Errors[51]);
			Assert.Equal(CodeError.LnkUnResRef, linker.Errors[52]);
			Assert.True(linker.CheckDeadCode());

			dir.Write("D.ISE", "BEGINSUB sub1", "RETURN", "BEGINPROG main", "RETURN");
			new ISLFileGroup(dir.Path);
			var dup = new IslLinker(dir.Path);
			// D.ISE redefines both sub1 and main. Errors ends up with two DupSubName entries, and
			// a second CheckLinker call leaves it at two.
			Assert.False(dup.CheckLinker());
			Assert.False(dup.CheckLinker());
			Assert.Equal(new[] { CodeError.DupSubName, CodeError.DupSubName }, dup.Errors.Values);
		}

		[Fact]
		public void RecordsRoundTripThroughFastSerialization()
		{
			using var dir = sources();
			var linker = new IslLinker(dir.Path);
			var records = linker.Single(l => l.GetProgNames().Count == 1);
			IIslRecord sw = records.Single(r => r.ID == OpId.SWITCH);
			IIslRecord block = records[0];
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			// Both records are written back to back into one stream with a null context. The final
			// position check proves that each FastRead consumed exactly what its FastWrite
			// produced.
			sw.FastWrite(w, null);
			block.FastWrite(w, null);
			ms.Position = 0;
			var r = new BinaryReader(ms);

			// The NOP op is only a placeholder that FastRead replaces.
			var readSw = new IslRecord(new BinOp.BinOp(OpId.NOP));
			var readBlock = new IslRecord(new BinOp.BinOp(OpId.NOP));
			Assert.True(readSw.FastRead(r, null, null));
			Assert.True(readBlock.FastRead(r, null, null));

			Assert.Equal((sw.ID, sw.SegNum, sw.SegRef, sw.SegCnt), (readSw.ID, readSw.SegNum, readSw.SegRef, readSw.SegCnt));
			Assert.Equal(sw.Op.ToBytes(), readSw.Op.ToBytes());
			Assert.True(readSw.Op.ChksumStatus);
			Assert.Equal((OpId.BEGINPROG, block.SegCnt), (readBlock.ID, readBlock.SegCnt));
			Assert.Equal(ms.Length, ms.Position);

			var prog = (IslBlock)block;
			// RefCnt is set to a non-default value so the check shows it is carried by the content
			// stream.
			prog.RefCnt = 2;
			ms = new MemoryStream();
			prog.FastWriteContent(new BinaryWriter(ms), null);
			ms.Position = 0;
			// The program's content is read into the linker's own record for unused, which
			// overwrites that record's fields.
			var copy = (IslBlock)linker.GetBlockRecord("unused", OpId.BEGINSUB);
			Assert.True(copy.FastReadContent(new BinaryReader(ms), null, 1, 0, null));
			Assert.Equal((prog.SeqIndex, 2, prog.IconName, prog.Description), (copy.SeqIndex, copy.RefCnt, copy.IconName, copy.Description));
			Assert.Equal(ms.Length, ms.Position);
		}

		[Fact]
		public void FileRecordsCanBeAddedReplacedAndFlushed()
		{
			using var dir = sources();
			var subs = new IslRecordList(new ISEBinFile(Path.Combine(dir.Path, "subs", "SUBS.ISI")));
			var other = new IslRecordList(new ISEBinFile(Path.Combine(dir.Path, "subs", "OTHER.ISI")));
			var linker = new IslLinker();

			linker.Add(subs, "subs.isi");
			Assert.True(linker.HasRecord("sub1", OpId.BEGINSUB));
			Assert.False(linker.HasRecord("sub1", OpId.BEGINPROG));
			Assert.Equal("sub1", linker.GetRecord("s1", OpId.LABEL).Block.Name);
			Assert.Null(linker.GetBlockRecord("s1", OpId.LABEL));

			// Update replaces the list stored under subs.isi even though the key differs in case,
			// so only other's subs remain.
			linker.Update(other, "SUBS.ISI");
			Assert.Equal(new[] { "sub3", "unused" }, linker.GetSubNames());
			other.TempRecord = true;
			linker.Add(subs, "subs.isi");
			// Only the list flagged as temporary is dropped, so the subs added afterwards remain.
			linker.FlushTempRecords();
			Assert.Equal(new[] { "sub1", "sub2" }, linker.GetSubNames());
			linker.Remove("SUBS.ISI");
			Assert.Empty(linker);
		}
	}
}
