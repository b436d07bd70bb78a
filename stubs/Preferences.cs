// Stand-in for the maker's CalroVex.Utils library: only the member the ISL library calls.
using System;

namespace CalroVex.Utils
{
	public static class Preferences
	{
		/// <summary>
		/// The folder of the running program, where the ISL data files are copied.
		/// </summary>
		public static string GetExePath()
		{
			return AppContext.BaseDirectory;
		}
	}
}
