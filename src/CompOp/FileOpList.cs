using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.Variables;
using static CalroVex.ISLCode.BaseOp.OpId;

namespace CalroVex.ISLCode.CompOp {

	/// Compile a list of ISL commands contained in a file.
	/// The member function Resolve must be called after the file is loaded to 
	/// resolve label and variable names to sequence numbers.
	public class FileOpList : OpList, ISLFile {

		/// Source file extension
		public const string SourceExt = "ISE";

		/// Binary file extension
		public const string BinaryExt = "ISI";

		/// Vmb file extension
		public const string VmbExt = "VMB";

		/// Text dump file extension
		public const string DumpExt = "TXT";

		/// Error file extension
		public const string ErrorExt = "ERR";


		/// List of begin opcodes
		private static readonly OpId[] beginID =
		{
			BEGINSUB,BEGINPROG,BEGINFORM,BEGINPANEL,TABPANEL,TABPAGE,
		};


		/// List of end opcodes
		private static readonly OpId[] endID =
		{
			RETURN,RETURN,ENDFORM,ENDPANEL,ENDTABPANEL,ENDTABPAGE,
		};

		/// List of allowed nested opcodes
		private static readonly byte[] allowedBegin  =
		{
			0,    // Sub
			0,    // Prog
			0,    // Form
			60,   // Panel
			28,   // TabPanel
			16,   // TabPage
		};


		/// Create an OpList from a source file 
		public FileOpList(string f, bool bAddSrc, bool bAddCmts) {
			AddSrc = bAddSrc;
			AddComments = bAddCmts;
			readFile(f);
		}


		/// Create an OpList from a source file 
		public FileOpList(string f) {
			AddSrc = false;
			AddComments = false;
			readFile(f);
		}


		/// Read source file into the Op list
		private void readFile(string f) {
			// The variable and label tables are shared through OpFactory.Instance, so they are
			// cleared before each file to keep names from one file out of the next.
			fileError = CodeError.None;
			StreamReader sr = null;
			FileName = f;
			try {
				OpFactory.Instance.Variables.Clear();
				OpFactory.Instance.Labels.Clear();

				sr = new StreamReader(f);
				Read(1, sr);
				sr.Close();
				Resolve();
			}
			catch (FileNotFoundException) {
				fileError = CodeError.FileNotFound;
			}
			catch (DirectoryNotFoundException) {
				fileError = CodeError.DirNotFound;
			}
			catch (IOException) {
				fileError = CodeError.FileIOError;
			}
			catch (Exception e) {
				Trace.TraceError("readFile: " + e.Message);
				fileError = CodeError.FileMiscEx;
				// Only this general exception is rethrown; I/O failures are recorded in fileError
				// and reading carries on to append ENDOFFILE.
				throw;
			}
			finally {
				sr?.Close();
			}

			// ENDOFFILE is appended even when reading failed, so the list always ends with it and
			// its SeqNum equals the count before it was added.
			Op op = new Op(ENDOFFILE) {
				SeqNum = Count
			};
			Add(op);
			isLoaded = (fileError == CodeError.None);
		}

		/// Is the ISL file loaded?
		private bool isLoaded;

		/// Is the ISL file loaded?
		public bool IsLoaded   {
			get {return isLoaded; }
		}


		private CodeError fileError;

		/// Indicate last error status in reading file
		public CodeError FileError   {
			get {return fileError; }
		}


		/// Contents of script file as string
		public string Source   {
			get {
				string str;
				using (var sr = new StreamReader(FileName)) {
					str = sr.ReadToEnd();
				}
				return str;
			}
		}


		/// Name of the file
		public string FileName { get; set; }

		/// Resolve label, variable names, if blocks, and register flags
		public override bool Resolve() {
			// Order matters here: names must be in the tables before GOTO targets are looked up in
			// setForNext, and base.Resolve runs after nesting has been checked.
			loadVariablesAndLabels();
			setForNext();
			setSubNesting();

			bool b = base.Resolve();
			if (b) {
				return setRegFlags();
			}
			else
				return false;

		}


		/// Returns dictionary of Ops having errors
		public override Dictionary<int, List<CodeError>> Errors  {
			get {
				var dictErrs = base.Errors;
				if (fileError != CodeError.None) {
					var listFileErrs = new List<CodeError>{fileError};
					// File-level errors are reported under key 0, ahead of real line numbers; Add
					// throws if the base dictionary already holds key 0.
					dictErrs.Add(0, listFileErrs);
				}
				return dictErrs;
			}
		}


		/// Does the file or any Op have errors?
		public bool HasErrors {
			get {
				if (fileError != CodeError.None)
					return true;
				foreach (IOp op in this)
					if (op.HasErrors)
						return true;
				return false;
			}
		}


		/// Save the compiled Ops to the binary file
		public bool SaveBinary() {
			string binName = Path.ChangeExtension(FileName, BinaryExt);
			FileStream fs = null;
			BinaryWriter bw = null;
			bool ok = true;
			try {
				fs = new FileStream(binName, FileMode.Create);
				bw = new BinaryWriter(fs);
				ok = WriteOps(bw);
			}
			catch (Exception e) {
				ok = false;
				Trace.WriteLine(e.Message);
				fileError = CodeError.FileIOError;
			}
			finally {
				bw?.Close();
				fs?.Close();
			}
			return ok;
		}


		/// Save a text dump of the Ops
		public bool SaveDump() {
			string dumpName = Path.ChangeExtension(FileName, DumpExt);
			StreamWriter sw = null;
			bool ok = true;
			try {
				sw = new StreamWriter(dumpName);
				foreach (Op op in this)
					sw.WriteLine(op);
			}
			catch (Exception e) {
				ok = false;
				Trace.WriteLine(e.Message);
			}
			finally {
				sw?.Close();
			}
			return ok;
		}


		/// Write the errors to the error file
		public bool DumpErrors() {
			string errName = Path.ChangeExtension(FileName, ErrorExt);
			StreamWriter sw = null;
			bool ok = true;
			try {
				sw = new StreamWriter(errName);
				List<string> errStrs = ErrorStrings();
				foreach (string str in errStrs)
					sw.WriteLine(str);
			}
			catch (Exception e) {
				ok = false;
				Trace.WriteLine(e.Message);
			}
			finally {
				sw?.Close();
			}
			return ok;
		}


		/// Delete the error file, if any
		public bool DeleteErrorFile() {
			string errName = Path.ChangeExtension(FileName, ErrorExt);
			try {
				if (File.Exists(errName))
					File.Delete(errName);
			}
			catch (UnauthorizedAccessException) {
				return false;
			}
			return true;
		}


		/// List of error descriptions by line
		public List<string> ErrorStrings() {
			var list = new List<string>();
			var dictErrs = Errors;
			foreach (int line in dictErrs.Keys) {
				List<CodeError> errs = dictErrs[line];
				foreach (CodeError err in errs) {
					string str = string.Format("line {0} : {1}", line, OpFactory.Instance.CodeErrStr(err));
					list.Add(str);
				}
			}
			return list;
		}


		public override string ToString() {
			return $"File: {FileName}  Errors: {HasErrors}";
		}



		/// Recursively resolve all included files
		protected override bool HandleImport() {
			var filenames = new Dictionary<Op,string>();

			// Get all the import operations
			string fileName = null;
			// Only the ops added by the latest Read are scanned, so imports already handled are
			// not added again.
			for (int i = Count - lastReadCount; i < Count; ++i) {
				if (this[i].ID == IMPORT && !this[i].HasErrors) {
					fileName = this[i].Args[0].StrValue;
					Trace.Assert(fileName != null);
					if (Path.IsPathRooted(fileName)) {
						filenames.Add(this[i], fileName);
					}
					else {
						// Relative paths resolve against the folder of the import being read, or
						// the source file if nothing has been imported yet.
						string directoryName = Path.GetDirectoryName(lastImportFile ?? FileName);
						fileName = Path.GetFullPath(Path.Combine(directoryName, fileName));
						filenames.Add(this[i], fileName);
					}
				}
			}

			return addImportDictionary(filenames);
		}


		/// Encode variables and labels
		protected void loadVariablesAndLabels() {
			foreach (IOp op in this) {
				if (op.HasErrors) {
					Trace.WriteLine("Op Errors: " + op);
					continue;
				}

				if (VarDef.IsVarDefId(op.ID) || VarDefScalar.IsVarDefId(op.ID)) {
					CodeError err = OpFactory.Instance.Variables.AddVar(op);
					if (err != CodeError.None)
						op.Args[0].Error = err;
					continue;
				}

				switch (op.ID) {
					case LABEL:
					case BEGINSUB:
					case BEGINPROG:
					case BEGINFORM:
					case BEGINPROC:
					case BEGINPARAM:
						OpFactory.Instance.Labels.AddLabel(op);
						break;
				}
			}
		}


		/// Set forward reference for FOR..NEXT loops
		protected void setForNext() {
			var foriStack = new Stack<IOp>();

			foreach (IOp op in this) {
				try {
					IArg arg;

					switch (op.ID) {
						case FOR:
							foriStack.Push(op);
							if (op.Args.Count == 4) {
								arg = new Arg{ArgType = ArgValueType.Register};
								op.Args.Add(arg);
							}
							// -1 marks a FOR as unmatched; any FOR still at -1 after the pass is
							// flagged UnResFor. A FOR given 4 args gets a fifth register arg to
							// hold the matching NEXT.
							op.Args[4].IntValue = -1;
							break;

						case NEXT:
							if (op.Args.Count == 0) {
								arg = new Arg{ArgType = ArgValueType.Register};
								op.Args.Add(arg);
							}

							if (foriStack.Count > 0) {
								// NEXT pairs with the innermost open FOR, and each one stores the
								// other's SeqNum, which makes each pair a two-way link.
								var fori = foriStack.Pop();
								fori.Args[4].IntValue = op.SeqNum;
								op.Args[0].IntValue = fori.SeqNum;
							}
							else
								op.LineError = CodeError.UnResNext;

							break;


						case GOTO: {
								if (op.Args[0].StrValue != null) {
									if (OpFactory.Instance.Labels.ContainsKey(op.Args[0].StrValue)) {
										IOp lop = OpFactory.Instance.Labels[op.Args[0].StrValue];
										op.Args[0].IntValue = lop.SeqNum;
									}
								}

								// An IntValue of 0 is treated as unresolved, so a label at
								// sequence 0 cannot be a GOTO target.
								if (op.Args[0].IntValue == 0)
									op.LineError = CodeError.UnDefLabel;
							}
							break;

					}
				}
				catch (Exception) {
					op.LineError = CodeError.ResolveEx;
				}
			}

			// Check if FOR loop not resolved
			foreach (IOp op in this) {
				switch (op.ID) {
					case FOR:
						if (op.Args.Count > 4 && op.Args[4].IntValue == -1)
							op.LineError = CodeError.UnResFor;
						break;
				}
			}
		}


		/// Update REGFLAGS, BEGINSUB, BEGINPROG, ENDFORM, RETURN, etc. arg values
		protected bool setRegFlags() {
			IOp begFlag = null;
			var flags = new List<int>();

			foreach (IOp op in this) {
				switch (op.ID) {
					case BEGINSUB:
					case BEGINPROG:
					case BEGINFORM:
						// Each BEGINSUB, BEGINPROG or BEGINFORM starts a new set of variable
						// indexes. Only the first REGFLAGS in the block receives them.
						flags.Clear();
						begFlag = null;
						break;

					case RETURN:
					case ENDFORM:
						if (begFlag != null) {
							// At a RETURN or ENDFORM, the REGFLAGS args are replaced by the
							// distinct variable indexes seen so far, kept in the order first seen.
							begFlag.Args.Clear();
							for (int i = 0; i < flags.Count; ++i) {
								IArg arg = new Arg {ArgType = ArgValueType.Register, IntValue = flags[i]};
								begFlag.Args.Add(arg);
							}
						}
						break;

					case REGFLAGS:
						if (begFlag == null)
							begFlag = op;
						break;

					default:
						foreach (IArg arg in op.Args) {
							if (arg.ArgType == ArgValueType.Variable) {
								int vi = arg.IntValue;
								if (!flags.Contains(vi))
									flags.Add(vi);
							}
						}
						break;
				}
			}
			return true;
		}

		/// OpId of the end of the block begun by an OpId
		private static OpId getEndID(OpId id) {
			for (int i = 0; i < beginID.Length; ++i)
				if (beginID[i] == id)
					return endID[i];
			return NOP;
		}


		/// Is Op the beginning of a block
		private bool isBegin(OpId id) {
			return getEndID(id) != NOP;
		}

		/// Is Op the end of a block
		private bool isEnd(OpId id) {
			for (int i = 0; i < endID.Length; ++i)
				if (endID[i] == id)
					return true;
			return false;
		}


		/// <summary>
		/// allowedBegin[i] is a bitmask over beginID positions. A set bit k lets this op open
		/// inside beginID[k]. For example, TabPage 16 = bit 4 allows only TabPanel, and Panel 60
		/// allows Panel, TabPanel, TabPage and Form.
		/// </summary>
		private bool isBeginAllowed(OpId id, Stack<OpId> idStack) {
			// An op at the top level, with nothing on the stack, is always allowed.
			if (idStack.Count <= 0)
				return true;

			byte allowed = 0;
			for (int i = 0; i < beginID.Length; ++i) {
				if (beginID[i] == id) {
					allowed = allowedBegin[i];
					break;
				}
			}

			int n = beginID.Length;
			for (int i = 0; i < n; ++i) {
				byte ta = (byte)(1 << i);
				if ((ta & allowed) == 0) {
					var ai = beginID[i];
					if (idStack.Peek() == ai)
						return false;
				}
			}
			return true;
		}


		/// Check that Ops are properly nested
		protected void setSubNesting() {
			try {
				var subStack = new Stack<OpId>();

				foreach (IOp op in this) {
					if (isBegin(op.ID)) {
						if (!isBeginAllowed(op.ID, subStack))
							op.LineError = CodeError.NestingError;
						// A begin op is pushed even when it is misplaced, so its matching end
						// still pairs correctly.
						subStack.Push(op.ID);
					}
					else if (isEnd(op.ID)) {
						// An end op with no open block pairs with NOP, so it is a nesting error.
						var bid = subStack.Count > 0 ? subStack.Pop() : NOP;
						var eid = getEndID(bid);
						if (eid != op.ID)
							op.LineError = CodeError.NestingError;
					}
				}
				// Blocks left open at end of file are reported as a file error, not against a
				// line.
				if (subStack.Count != 0)
					fileError = CodeError.NestingError;
			}
			catch (Exception) {
			}
		}
	}
}
