using System.Collections.Generic;
using System.IO;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.CompOp
{
    /// <summary>
    /// A compiled source program; Errors is keyed by line so several errors can be kept per line.
    /// </summary>
    public interface IOpList : IList<Op>, IBaseOpList
    {
        Dictionary<int,List<CodeError>> Errors { get; }
        /// <summary>
        /// AddSrc and AddComments choose whether source text and comments go into the output.
        /// </summary>
        bool AddSrc { get; set; }
        bool AddComments { get; set; }
        bool TraceOn { get; set; }

        /// <summary>
        /// baseAddr is the address the first op read is numbered from.
        /// </summary>
        int Read(int baseAddr,StreamReader r);
    }

    /// <summary>
    /// this interface describes a simple ISL File
    /// </summary>
    /// <remarks>The file contains simple ISLComamnds</remarks>
    public interface ISLFile: IOpList
    {
        /// <summary>
        /// this property defines the input filename/path
        /// </summary>
        /// <remarks>setting this property before loading does not load the file</remarks>
        string FileName { get; set; }

        /// <summary>
        /// returns true if the file was sucessfully loaded
        /// </summary>
        bool IsLoaded { get; }

        /// <summary>
        /// save a binary of this object
        /// </summary>
        /// <returns></returns>
        bool SaveBinary();

        /// <summary>
        /// dump a human readable version
        /// </summary>
        /// <returns></returns>
        bool SaveDump();

        /// <summary>
        /// dumps errors if there are any
        /// <remarks>if none, bool is true and no file is written</remarks>
        /// </summary>
        /// <returns></returns>
        bool DumpErrors();
        /// <summary>
        /// Deletes the error files if it exists.
        /// </summary>
        /// <returns></returns>
        bool DeleteErrorFile();

        /// <summary>
        /// Errors for the whole file, unlike the per line table in Errors.
        /// </summary>
        bool HasErrors { get; }
        List<string> ErrorStrings();

        /// <summary>
        /// Source text from which the ops were read.
        /// </summary>
        string Source { get; }
        CodeError FileError { get; }
    }
}
