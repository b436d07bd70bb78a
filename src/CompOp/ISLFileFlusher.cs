using System.IO;

namespace CalroVex.ISLCode.CompOp {
	/// Used to delete compiled ISL file binaries 
	public class ISLFileFlusher {

		/// Create a delete ISL binary file search. Does not recurse
		public ISLFileFlusher(string dirName) {
			var di = new DirectoryInfo(dirName);
			flushFiles(di, false);
		}


		/// Delete ISL binary files with optional recursion.
		public ISLFileFlusher(string dirName, bool recurse) {
			var di = new DirectoryInfo(dirName);
			flushFiles(di, recurse);
		}

		/// Delete ISL binary files with optional recursion 
		private void flushFiles(DirectoryInfo di, bool brecurse) {
			// Deletion errors are not caught here, so they propagate out of the constructor.
			string fileFilter = $"*.{FileOpList.BinaryExt}";
			var fiArr = di.GetFiles(fileFilter);
			foreach (FileInfo fi in fiArr)
				File.Delete(fi.FullName);

			if (!brecurse) return;
			var diArr = di.GetDirectories();
			foreach (DirectoryInfo diNext in diArr)
				flushFiles(diNext, true);
		}
	}
}
