/*
 * Runs the ISL tool chain from the command line for one source folder and one program name. After
 * the ISLFileGroup constructor runs, every error file under the folder is echoed, then the linker
 * is checked and asked for the program. The program's ops are written as a .VMB file into the same
 * folder and printed one per line.
 */
using System;
using System.IO;
using CalroVex.ISLCode.BinOp;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.ISLRecords;

namespace CalroVex.ISLCode.Example
{
	/// <summary>
	/// A caller of the linker: builds a folder of sources, links one program out of it, writes it
	/// as a .VMB file and prints it.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Exit codes are 2 for wrong usage, 1 when the program is missing or any compile or
			// link error was seen, and 0 otherwise.
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- <folder> <program>");
				return 2;
			}
			string folder = args[0];
			string program = args[1];

			new ISLFileGroup(folder, true);
			string[] errFiles = Directory.GetFiles(folder, "*." + FileOpList.ErrorExt, SearchOption.AllDirectories);
			foreach (string errFile in errFiles)
				foreach (string line in File.ReadAllLines(errFile))
					Console.WriteLine("{0}: {1}", errFile, line);

			var linker = new IslLinker(folder);
			bool clean = linker.CheckLinker() && errFiles.Length == 0;
			printLinkErrors(linker);
			BinOpList ops = linker.BuildProgMain(program, 1);
			if (ops == null)
			{
				Console.WriteLine("program {0} not found", program);
				return 1;
			}
			printLinkErrors(linker);

			File.WriteAllBytes(Path.Combine(folder, program + "." + FileOpList.VmbExt), ops.ToBytes());
			foreach (BinOp.BinOp op in ops)
			{
				OpFactory.Instance.UvarTbl.ParseUvars(op);
				Console.WriteLine(op);
			}
			return (clean && !linker.HasErrors) ? 0 : 1;
		}

		private static void printLinkErrors(IslLinker linker)
		{
			foreach (var err in linker.Errors)
				Console.WriteLine("link error {0}: {1}", err.Key, OpFactory.Instance.CodeErrStr(err.Value));
		}
	}
}
