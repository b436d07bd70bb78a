using System.Collections.Generic;
using System.IO;

namespace CalroVex.ISLCode.CompOp {
	/// Encapsulate a directory of ISL source and byetcode files
	public class ISLFileGroup : List<ISLFile> {

		/// Create an ISL file group by searching for source files. Does not recurse
		public ISLFileGroup(string dirName) {
			this.dirName = dirName;
			var di = new DirectoryInfo(dirName);
			loadFiles(di, false);
		}


		/// Create an ISL file group by searching for source files.
		public ISLFileGroup(string dirName, bool bRecurse) {
			this.dirName = dirName;
			var di = new DirectoryInfo(dirName);
			loadFiles(di, bRecurse);
		}


		/// Create an ISL file group by searching for source files.
		public ISLFileGroup(string dirName, bool bforce, bool bRecurse) {
			this.dirName = dirName;
			var di = new DirectoryInfo(dirName);
			ForceBuild = bforce;
			loadFiles(di, bRecurse);
		}

		/// Name of directory, which stores the ISL soruce
		private readonly string dirName;

		/// Name of directory, which stores the ISL soruce
		public string DirName {
			get {return dirName; }
		}


		/// Force building of the binaries 
		public bool ForceBuild { get; set; }

		public override string ToString() {
			return $"Dir: {DirName} Count: {Count}  Force: {ForceBuild}";
		}

		/// Recursive search for ISL sourc files with optional recursion 
		private void loadFiles(DirectoryInfo di, bool recurse) {
			// Folders whose names begin with "." are skipped, along with everything beneath them.
			if (di.Name.StartsWith(".")) return;
			string fileFilter = $"*.{FileOpList.SourceExt}";
			var fiArr = di.GetFiles(fileFilter);
			foreach (FileInfo fi in fiArr)
				checkFile(fi.FullName);

			if (!recurse) return;
			var diArr = di.GetDirectories();
			foreach (DirectoryInfo diNext in diArr)
				loadFiles(diNext, true);
		}


		/// Build one file
		private ISLFile buildFile(string srcFileName) {
			ISLFile file = new FileOpList(srcFileName);

			// A file with errors gets an error file and no binary, so any older binary stays in
			// place.
			if (file.HasErrors)
				file.DumpErrors();
			else if (file.IsLoaded) {
				// A successful build removes any error file left from an earlier failed build.
				file.DeleteErrorFile();
				file.SaveBinary();
			}
			return file;
		}


		/// Create an ISLFile 
		private bool checkFile(string srcFileName) {
			bool isNeedsBuild = true;
			string binFileName = Path.ChangeExtension(srcFileName, FileOpList.BinaryExt);
			// A binary that is at least as new as its source is not rebuilt unless ForceBuild is
			// set.
			if (File.Exists(binFileName) && !ForceBuild) {
				var srcTime = File.GetLastWriteTime(srcFileName);
				var binTime = File.GetLastWriteTime(binFileName);
				// A stale rebuild is added whatever its outcome, but a first build below is added
				// only if it loaded without errors.
				if (srcTime > binTime)
					Add(buildFile(srcFileName));
				else
					isNeedsBuild = false;
			}
			else {
				var ifile = buildFile(srcFileName);
				if (ifile.IsLoaded && !ifile.HasErrors)
					Add(ifile);
			}

			return isNeedsBuild;
		}
	}
}
