using System;
using System.IO;
using Xunit;

// The compiler's variable and label tables live in the OpFactory singleton, so tests run one at
// a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalroVex.ISLCode.Tests
{
	/// <summary>
	/// A fresh folder for one test's source files, removed afterwards.
	/// </summary>
	public sealed class TempDir : IDisposable
	{
		public TempDir()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "isl-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
		}

		public string Path { get; }

		/// <summary>
		/// Writes a file under the folder (making its subfolders) and returns its full name.
		/// </summary>
		public string Write(string name, params string[] lines)
		{
			string file = System.IO.Path.Combine(Path, name);
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
			File.WriteAllLines(file, lines);
			return file;
		}

		public void Dispose()
		{
			Directory.Delete(Path, true);
		}
	}
}
