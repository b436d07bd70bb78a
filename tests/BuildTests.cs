/*
 * Checks how lines compiled in memory pack each argument form into UVars. Also checks that a saved
 * file reads back with good checksums, merged continuation records and the compiler's numbers. The
 * first test clears the shared OpFactory tables, defines count as register 7 and registers the
 * label top itself, so the expected words below follow from those two entries.
 */
using System;
using System.IO;
using System.Linq;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.Variables;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class BuildTests
	{
		[Fact]
		public void LinesInMemoryPackEveryArgumentForm()
		{
			OpFactory.Instance.Variables.Clear();
			OpFactory.Instance.Labels.Clear();
			OpFactory.Instance.Variables.AddVar(new VarDef { Name = "count", VType = VarType.Int, RegID = 7 });
			var ops = new OpList(new[] {
				"LABEL top",
				"ADD %count !3 2.5",
				"SUB %5 $3:12 @2:16",
				"SETINTREG %count 0x1F -3",
				"IF %count <= #DmaPidAgcGain GOSUB top",
				"DESCRIPTION \"two words\"",
				"IREGS \"ipWave\" %9 {ProcedureWave1Equation}",
				"SREGS \"spPath\" %10 {0dc28d74-a215-4a51-b88d-a1150d1e14b2}",
				"GOTO top",
				"SETDBLREG %count -1e-3",
			});
			OpFactory.Instance.Labels.AddLabel(ops[0]);
			// Base = 1 gives LABEL top SeqNum 1, the value that both GOSUB top and GOTO top
			// resolve to below.
			ops.Base = 1;

			Assert.True(ops.Resolve());
			var w = new BinaryWriter(new MemoryStream());
			Assert.True(ops.WriteOps(w));
			// Each record takes 48 bytes, so the stream length is 48 times the total record count.
			Assert.Equal(48 * ops.Sum(o => o.RegLength), w.BaseStream.Length);

			UVarList add = ops[1].UVars;
			Assert.Equal(0x02010000u, add[0].U);
			Assert.Equal(3u, add[1].U);
			Assert.Equal(2.5f, add[2].F);
			Assert.Equal(7, add[3].I);

			UVarList sub = ops[2].UVars;
			Assert.Equal(0xC0800000u, sub[0].U);
			// A pair such as $3:12 packs its first number into the high 16 bits and its second
			// into the low 16: (3 << 16) | 12 is 196620.
			Assert.Equal((3u << 16) | 12, sub[1].U);
			Assert.Equal((2u << 16) | 16, sub[2].U);
			Assert.Equal(5, sub[3].I);

			UVarList set = ops[3].UVars;
			// The count reference puts its register 7 in the low bits with 2 in the top byte; 0x1F
			// is read as hex, giving 31.
			Assert.Equal((2 << 24) | 7, set[0].I);
			Assert.Equal(31, set[1].I);
			Assert.Equal(-3, set[2].I);

			UVarList iff = ops[4].UVars;
			Assert.Equal((2u << 24) | (4u << 8) | 1, iff[0].U);
			Assert.Equal(7u, iff[1].U);
			Assert.Equal((uint)Args.TocDefName.DmaPidAgcGain, iff[2].U);
			Assert.Equal(1, iff[3].I);

			Assert.Equal(9, ops[5].UVars[0].I);
			Assert.Equal("two words", ops[5].UVars.GetString(1));

			UVarList scalar = ops[6].UVars;
			Assert.Equal(9, scalar[0].I);
			// A braced name resolves through VarGuidTbl and a braced GUID literal is packed as
			// written; either way the GUID spans UVars 1 to 4.
			Assert.Equal(OpFactory.Instance.VarGuidTbl["ProcedureWave1Equation"], UVar.FromGuid(scalar[1], scalar[2], scalar[3], scalar[4]));
			Assert.Equal("ipWave", scalar.GetString(5));
			Assert.Equal(new Guid("0dc28d74-a215-4a51-b88d-a1150d1e14b2"), UVar.ForceGuid(ops[7].UVars[1], ops[7].UVars[2], ops[7].UVars[3], ops[7].UVars[4]));

			Assert.Equal(1, ops[8].UVars[0].I);
			Assert.Equal("top", ops[8].UVars.GetString(1));

			// A double spans two UVars, here 2 and 3.
			Assert.Equal(-1e-3, UVar.FromDbl(ops[9].UVars[2], ops[9].UVars[3]));

			var call = new Op("CALL abcd 1 2 3 4");
			Assert.True(call.SetCode());
			Assert.Equal(2, call.RegLength);
			Assert.Equal((char)0, call.UVars[8].LoChar);
			// WriteOps reports failure for this LOADLIBRARY line carrying a 70-character string.
			Assert.False(new OpList(new[] { "LOADLIBRARY 1 \"" + new string('x', 70) + "\"" }).WriteOps(w));
		}

		[Fact]
		public void SavedFileReadsBackWithChecksumsMergedRecordsAndSeqRefs()
		{
			using var dir = new TempDir();
			string src = dir.Write("PROG.ISE",
				"BEGINPROG main",
				"DESCRIPTION \"a description long enough to take several records\"",
				"LABEL here",
				"GOTO here",
				"RETURN");
			var file = new FileOpList(src);
			Assert.False(file.HasErrors);
			file.SaveBinary();
			string isi = Path.ChangeExtension(src, FileOpList.BinaryExt);

			var bin = new ISEBinFile(isi);
			Assert.True(bin.IsLoaded);
			Assert.True(bin.Resolve());
			int descRecords = file[1].RegLength;
			Assert.True(descRecords > 2);
			Assert.Equal(file.Sum(o => o.RegLength), bin.Count);

			BinOp.BinOp desc = bin[1];
			// The DESCRIPTION head holds 8 UVars for each of its records, and its text reads back
			// whole from UVar 1.
			Assert.Equal(8 * descRecords, desc.UVars.Count);
			Assert.Equal("a description long enough to take several records", desc.UVars.GetString(1));
			Assert.Equal(descRecords - 1, bin.Count(o => o.IsContin && o.ID == OpId.DESCRIPTION));

			BinOp.BinOp label = bin.Single(o => o.ID == OpId.LABEL);
			Assert.Equal(file[2].SeqNum, label.SeqRef);
			Assert.Equal(label.SeqRef, bin.Single(o => o.ID == OpId.GOTO).UVars[0].I);

			byte[] bytes = File.ReadAllBytes(isi);
			int labelIndex = bin.IndexOf(label);
			// Flipping one bit inside the label's 48-byte record makes only that record fail its
			// checksum.
			bytes[48 * labelIndex + 20] ^= 0x01;
			File.WriteAllBytes(isi, bytes);
			var changed = new ISEBinFile(isi);
			Assert.False(changed.Resolve());
			Assert.Equal(new[] { labelIndex }, Enumerable.Range(0, changed.Count).Where(i => !changed[i].ChksumStatus));
		}
	}
}
