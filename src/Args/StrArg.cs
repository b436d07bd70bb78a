namespace CalroVex.ISLCode.Args
{
	/// <summary>
	/// A String argument that holds its text as given: the whole line of an unknown command, a
	/// comment, a source reference.
	/// </summary>
	public class StrArg : Arg
	{
		public StrArg(string text)
		{
			ArgType = ArgValueType.String;
			ArgStr = text;
			StrValue = text;
		}
	}
}
