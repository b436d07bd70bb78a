/*
 * Checks compiled binaries read back through ISEBinFile: a byte-for-byte round trip, missing-file
 * reporting, how the records of multi-record ops map back to compiler numbers, that clones and
 * merges copy their ops, and the checksums, numbering and ordering of ops built in code. The
 * compile-based tests share one program whose DESCRIPTION and CALL each take more than one record.
 */
using System.IO;
using System.Linq;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class BinFileTests
	{
		/// <summary>
		/// Fails the test on any compile error, then writes PROG.ISI beside the source for
		/// ISEBinFile to load.
		/// </summary>
		private static FileOpList compile(TempDir dir, params string[] lines)
		{
			var file = new FileOpList(dir.Write("PROG.ISE", lines));
			Assert.False(file.HasErrors);
			file.SaveBinary();
			return file;
		}

		private static readonly string[] program = {
			"BEGINPROG main",
			"DESCRIPTION \"a description long enough to take several records\"",
			"SWITCH %1 1 a 2 b 3 c 4 d",
			"LABEL a",
			"CALL helper 1 2.5 !3 %4",
			"LABEL b",
			"LABEL c",
			"LABEL d",
			"RETURN",
		};

		[Fact]
		public void LoadsABinaryAndWritesTheSameBytes()
		{
			using var dir = new TempDir();
			compile(dir, program);
			string isi = Path.Combine(dir.Path, "PROG.ISI");

			var bin = new ISEBinFile(isi);

			Assert.True(bin.IsLoaded);
			Assert.Equal(isi, bin.FileName);
			Assert.Equal(File.ReadAllBytes(isi), bin.ToBytes());
			var missing = new ISEBinFile(Path.Combine(dir.Path, "NONE.ISI"));
			Assert.False(missing.IsLoaded);
			Assert.Equal(CodeError.FileNotFound, missing.FileError);
		}

		[Fact]
		public void EveryRecordTakesTheCompilersNumberOfItsOp()
		{
			using var dir = new TempDir();
			FileOpList file = compile(dir, program);

			var bin = new ISEBinFile(Path.Combine(dir.Path, "PROG.ISI"));

			Assert.True(bin.UVarsMerged);
			var heads = bin.Where(o => !o.IsContin).ToList();
			// FileOpList numbers its ENDOFFILE by its count, the number of the op before it.
			Assert.Equal(file.Take(file.Count - 1).Select(o => o.SeqNum), heads.Take(file.Count - 1).Select(o => o.SeqRef));
			// Once Read has merged its continuations, a head holds 8 UVars for each record of its
			// op.
			Assert.Equal(file.Select(o => 8 * o.RegLength), heads.Select(o => o.UVars.Count));
			for (int i = 1; i < bin.Count; i++)
				if (bin[i].IsContin)
					Assert.Equal(bin[i - 1].SeqRef, bin[i].SeqRef);
			BinOp.BinOp call = heads.Single(o => o.ID == OpId.CALL);
			Assert.Equal("helper", call.UVars.GetString(6));
			int at = bin.IndexOf(call);
			// The merged CALL already has 16 UVars from its two records. Appending the next record
			// at offset 2 is refused, while offset 1 is accepted again and adds 8 more, giving 24.
			Assert.False(call.AppendUvars(2, bin[at + 1]));
			Assert.True(call.AppendUvars(1, bin[at + 1]));
			Assert.Equal(24, call.UVars.Count);
		}

		[Fact]
		public void ClonesAndMergesAreIndependentOfTheSource()
		{
			using var dir = new TempDir();
			compile(dir, program);
			var bin = new ISEBinFile(Path.Combine(dir.Path, "PROG.ISI"));
			int desc = bin.FindIndex(o => o.ID == OpId.DESCRIPTION);
			int first = bin[desc].UVars[0].I;

			var merged = bin.Clone(true);
			merged[desc].UVars[0].I = 99;
			merged[desc].SeqNum = 500;
			var split = bin.Clone(false);
			var joined = new BinOpList();
			joined.Merge(bin);
			joined.Merge(bin);
			joined[desc].UVars[0].I = 77;

			Assert.Equal(first, bin[desc].UVars[0].I);
			// Records are numbered from 1, so the record at index desc carries desc + 1, untouched
			// by the edit to the clone.
			Assert.Equal(desc + 1, bin[desc].SeqNum);
			Assert.True(merged.UVarsMerged);
			Assert.Equal(bin[desc].UVars.Count, merged[desc].UVars.Count);
			Assert.False(split.UVarsMerged);
			// Clone(false) trims every copy to the 8 UVars of its own record and clears
			// UVarsMerged.
			Assert.All(split, o => Assert.Equal(8, o.UVars.Count));
			Assert.Equal(2 * bin.Count, joined.Count);
			// The second copy of DESCRIPTION sits bin.Count places later and keeps its value, so
			// Merge copies each op instead of sharing it.
			Assert.Equal(first, joined[desc + bin.Count].UVars[0].I);
		}

		[Fact]
		public void OpsBuiltInCodeKeepChecksumsOrderAndOffsets()
		{
			var list = new BinOpList { Base = 10 };
			BinOp.BinOp nop = list.Append(OpId.NOP);
			list.Add(BinOp.BinOp.BuildOp(OpId.ADD, new[] { new UVar(1u), new UVar(2u) }));
			list.Add(BinOp.BinOp.BuildOp(OpId.GOTO, new UVar(5u)));

			Assert.Equal(10, nop.SeqNum);
			// Append gave only the NOP a checksum; at least one op added through BuildOp fails
			// until SetChkSum recomputes them all.
			Assert.False(list.Resolve());
			list.SetChkSum();
			Assert.True(list.Resolve());
			// Setting Base renumbers the ops from 20 without recomputing checksums, so the third
			// op becomes 22 and 10 no longer exists.
			list.Base = 20;
			Assert.Same(list[2], list.FindSeqNum(22));
			Assert.Null(list.FindSeqNum(10));
			Assert.Equal(-1, list[0].CompareTo(list[1]));
			Assert.Equal(1, list[1].CompareTo(list[0]));
			Assert.Equal(1, list[0].CompareTo(null));
		}
	}
}
