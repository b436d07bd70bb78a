/*
 * Builds throwaway source trees and checks that ISLFileGroup compiles each .ISE into an .ISI
 * beside it, lists only the sources it built cleanly in that call, and leaves a matching .ERR for
 * each failure. A folder whose name starts with a dot is passed over. ISLFileFlusher deletes
 * binaries and leaves sources alone. Each test owns its TempDir, so a binary left by one test can
 * never make another test's source look current.
 */
using System;
using System.IO;
using System.Linq;
using CalroVex.ISLCode.CompOp;
using Xunit;

namespace CalroVex.ISLCode.Tests
{
	public class FileGroupTests
	{
		/// <summary>
		/// Sorting makes the assertions independent of the order in which the group yields its
		/// files.
		/// </summary>
		private static string[] names(ISLFileGroup group)
		{
			return group.Select(f => Path.GetFileName(f.FileName)).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void BuildsEveryCleanSourceOfAFolder()
		{
			using var dir = new TempDir();
			dir.Write("A.ISE", "BEGINPROG a", "RETURN");
			dir.Write(Path.Combine("sub", "B.ISE"), "BEGINSUB b", "RETURN");
			dir.Write(Path.Combine(".hidden", "C.ISE"), "BEGINSUB c", "RETURN");
			dir.Write("ERR.ISE", "BEGINSUB e", "FOO", "RETURN");

			// With the second argument true the subfolder is built too; the later test shows that
			// sub/B.ISE is ignored without it.
			var group = new ISLFileGroup(dir.Path, true);

			Assert.Equal(dir.Path, group.DirName);
			Assert.Equal(new[] { "A.ISE", "B.ISE" }, names(group));
			Assert.True(File.Exists(Path.Combine(dir.Path, "A.ISI")));
			Assert.True(File.Exists(Path.Combine(dir.Path, "sub", "B.ISI")));
			Assert.False(File.Exists(Path.Combine(dir.Path, ".hidden", "C.ISI")));
			Assert.False(File.Exists(Path.Combine(dir.Path, "ERR.ISI")));
			Assert.Equal(new[] { "line 2 : Unknown command" }, File.ReadAllLines(Path.Combine(dir.Path, "ERR.ERR")));
		}

		[Fact]
		public void FlushDeletesTheBinaries()
		{
			using var dir = new TempDir();
			string top = dir.Write("A.ISI", "x");
			string sub = dir.Write(Path.Combine("sub", "B.ISI"), "x");
			string src = dir.Write("A.ISE", "NOP");

			// Without the flag only the top folder is flushed; passing true reaches subfolders as
			// well.
			new ISLFileFlusher(dir.Path);
			Assert.False(File.Exists(top));
			Assert.True(File.Exists(sub));

			new ISLFileFlusher(dir.Path, true);
			Assert.False(File.Exists(sub));
			Assert.True(File.Exists(src));
		}

		[Fact]
		public void RebuildsOnlyStaleOrForcedSources()
		{
			using var dir = new TempDir();
			string src = dir.Write("OLD.ISE", "BEGINSUB o", "RETURN");
			string bin = dir.Write("OLD.ISI", "x");
			dir.Write(Path.Combine("sub", "B.ISE"), "BEGINSUB b", "RETURN");
			// Backdating the source makes the placeholder binary look current, so nothing is
			// rebuilt and the group comes back empty.
			File.SetLastWriteTime(src, DateTime.Now.AddHours(-1));

			Assert.Empty(new ISLFileGroup(dir.Path));
			Assert.Equal("x", File.ReadAllText(bin).Trim());

			File.SetLastWriteTime(src, DateTime.Now.AddHours(1));
			Assert.Equal(new[] { "OLD.ISE" }, names(new ISLFileGroup(dir.Path)));
			// A length of 144 bytes shows that the two-line placeholder was overwritten by the
			// rebuild.
			Assert.Equal(48 * 3, new FileInfo(bin).Length);

			Assert.Equal(new[] { "B.ISE", "OLD.ISE" }, names(new ISLFileGroup(dir.Path, true, true)));
		}

		[Fact]
		public void ErrorFileFollowsTheLastBuild()
		{
			using var dir = new TempDir();
			string src = dir.Write("E.ISE", "BEGINSUB e", "FOO", "RETURN");
			dir.Write("OPEN.ISE", "BEGINSUB o");
			string err = Path.ChangeExtension(src, "ERR");

			new ISLFileGroup(dir.Path);
			Assert.True(File.Exists(err));
			Assert.Equal(new[] { "line 0 : Block nesting error" }, File.ReadAllLines(Path.Combine(dir.Path, "OPEN.ERR")));

			File.WriteAllLines(src, new[] { "BEGINSUB e", "RETURN" });
			Assert.Equal(new[] { "E.ISE" }, names(new ISLFileGroup(dir.Path)));
			// A clean rebuild removes the .ERR left by the earlier failed build.
			Assert.False(File.Exists(err));
			Assert.True(File.Exists(Path.ChangeExtension(src, "ISI")));
		}
	}
}
