using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CalroVex.ISLCode.Args
{
	/// <summary>
	/// DBG_GeneratedCode ************  This is a generated Extension file ***************
	/// </summary>
	[GeneratedCode( "ExtensionGenerator" , "3.13.5330.18076" )]
	[DebuggerStepThrough]
	public static class TocDefNameExtensions
	{
		#region Object Property Dictionaries
		#endregion

		#region Extension Methods
		#endregion

	}//The end of the TocDefNameExtensions class.
}//The end of the namespace. 
