/*
 * Looks up localized error-message text for code errors from the embedded resource set named
 * CalroVex.ISLCode.Strings. A single ResourceManager is created lazily on first use and cached in
 * a static field. Every string property fetches its entry by a key identical to the property name,
 * passing the shared culture. Setting Culture changes the culture used by every later lookup.
 * While it stays null, the manager falls back to the calling thread's current UI culture.
 */
using System.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace CalroVex.ISLCode {
	/// <summary>
	/// All members are static, so the class holds the shared manager and culture rather than acting
	/// as an object with its own state.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[DebuggerNonUserCode()]
	[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Strings {

		/// <summary>
		/// Null until ResourceManager is first read; after that it holds the one cached manager
		/// that every property uses.
		/// </summary>
		private static System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Null by default, which makes each GetString call resolve against the thread's current UI
		/// culture.
		/// </summary>
		private static System.Globalization.CultureInfo resourceCulture;

		internal Strings() {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager {
			get {
				// Creating the manager is deferred until some string or the manager itself is
				// first requested.
				if(object.ReferenceEquals(resourceMan, null)) {
					// The base name must match the embedded resource's name in this assembly; if
					// no neutral resources are found under it, string lookups throw
					// MissingManifestResourceException.
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("CalroVex.ISLCode.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			// The new value applies to all string properties at once, and on every thread, since
			// the field is static.
			set {
				resourceCulture = value;
			}
		}

		internal static string CodeError_ArgExtra {
			get {
				// Each read goes through the resource manager again instead of caching the text,
				// so a changed Culture takes effect on the next read.
				return ResourceManager.GetString("CodeError_ArgExtra", resourceCulture);
			}
		}

		internal static string CodeError_ArgMissing {
			get {
				return ResourceManager.GetString("CodeError_ArgMissing", resourceCulture);
			}
		}

		internal static string CodeError_ArgTypeMiss {
			get {
				return ResourceManager.GetString("CodeError_ArgTypeMiss", resourceCulture);
			}
		}

		internal static string CodeError_CreepPreTest {
			get {
				return ResourceManager.GetString("CodeError_CreepPreTest", resourceCulture);
			}
		}

		internal static string CodeError_DirNotFound {
			get {
				return ResourceManager.GetString("CodeError_DirNotFound", resourceCulture);
			}
		}

		internal static string CodeError_DupLabel {
			get {
				return ResourceManager.GetString("CodeError_DupLabel", resourceCulture);
			}
		}

		internal static string CodeError_FileIOError {
			get {
				return ResourceManager.GetString("CodeError_FileIOError", resourceCulture);
			}
		}

		internal static string CodeError_FileMiscEx {
			get {
				return ResourceManager.GetString("CodeError_FileMiscEx", resourceCulture);
			}
		}

		internal static string CodeError_FileNotFound {
			get {
				return ResourceManager.GetString("CodeError_FileNotFound", resourceCulture);
			}
		}

		internal static string CodeError_Format {
			get {
				return ResourceManager.GetString("CodeError_Format", resourceCulture);
			}
		}

		internal static string CodeError_LnkUnResGoTo {
			get {
				return ResourceManager.GetString("CodeError_LnkUnResGoTo", resourceCulture);
			}
		}

		internal static string CodeError_LnkUnResRef {
			get {
				return ResourceManager.GetString("CodeError_LnkUnResRef", resourceCulture);
			}
		}

		internal static string CodeError_LnkUnResSub {
			get {
				return ResourceManager.GetString("CodeError_LnkUnResSub", resourceCulture);
			}
		}

		internal static string CodeError_MiscEx {
			get {
				return ResourceManager.GetString("CodeError_MiscEx", resourceCulture);
			}
		}

		internal static string CodeError_NestingError {
			get {
				return ResourceManager.GetString("CodeError_NestingError", resourceCulture);
			}
		}

		internal static string CodeError_None {
			get {
				return ResourceManager.GetString("CodeError_None", resourceCulture);
			}
		}

		internal static string CodeError_NoVariable {
			get {
				return ResourceManager.GetString("CodeError_NoVariable", resourceCulture);
			}
		}

		internal static string CodeError_ParseEx {
			get {
				return ResourceManager.GetString("CodeError_ParseEx", resourceCulture);
			}
		}

		internal static string CodeError_RampSignMismatch {
			get {
				return ResourceManager.GetString("CodeError_RampSignMismatch", resourceCulture);
			}
		}

		internal static string CodeError_Range {
			get {
				return ResourceManager.GetString("CodeError_Range", resourceCulture);
			}
		}

		internal static string CodeError_Resolve {
			get {
				return ResourceManager.GetString("CodeError_Resolve", resourceCulture);
			}
		}

		internal static string CodeError_ResolveEx {
			get {
				return ResourceManager.GetString("CodeError_ResolveEx", resourceCulture);
			}
		}

		internal static string CodeError_Syntax {
			get {
				return ResourceManager.GetString("CodeError_Syntax", resourceCulture);
			}
		}

		internal static string CodeError_UnDefLabel {
			get {
				return ResourceManager.GetString("CodeError_UnDefLabel", resourceCulture);
			}
		}

		internal static string CodeError_UnDefVar {
			get {
				return ResourceManager.GetString("CodeError_UnDefVar", resourceCulture);
			}
		}

		internal static string CodeError_Unknown {
			get {
				return ResourceManager.GetString("CodeError_Unknown", resourceCulture);
			}
		}

		internal static string CodeError_UnknownCmd {
			get {
				return ResourceManager.GetString("CodeError_UnknownCmd", resourceCulture);
			}
		}

		internal static string CodeError_VarDupDef {
			get {
				return ResourceManager.GetString("CodeError_VarDupDef", resourceCulture);
			}
		}

		/// <summary>
		/// Like each property above, this returns null rather than throwing when the key is absent
		/// from every culture searched.
		/// </summary>
		internal static string CodeError_VarDupReg {
			get {
				return ResourceManager.GetString("CodeError_VarDupReg", resourceCulture);
			}
		}
	}
}
