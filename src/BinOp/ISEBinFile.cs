/*
 * Loads a compiled binary in the constructor through BinOpList.Read and does not throw for the I/O
 * failures it catches: IsLoaded stays false and FileError names the cause.
 */
using System.IO;

using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.BinOp
{
    /// <summary>
    /// The binary ops of a compiled (.ISI) file.
    /// </summary>
    public class ISEBinFile : BinOpList, IISEBinFile
    {
        private bool isLoaded;
        private CodeError fileError;

        public ISEBinFile(string fileName)
        {
            this.FileName = fileName;
            // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
            // their clauses must come first; other exceptions are not caught. Records read before
            // a failure stay in the list, because Read adds each one as it goes.
            try
            {
                using (BinaryReader r = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
                    this.Read(r);
                this.isLoaded = true;
            }
            catch (FileNotFoundException)
            {
                this.fileError = CodeError.FileNotFound;
            }
            catch (DirectoryNotFoundException)
            {
                this.fileError = CodeError.DirNotFound;
            }
            catch (IOException)
            {
                this.fileError = CodeError.FileIOError;
            }
        }

        public string FileName { get; set; }

        public bool IsLoaded
        {
            get
            {
                return this.isLoaded;
            }
        }

        public CodeError FileError
        {
            get
            {
                return this.fileError;
            }
        }
    }
}
