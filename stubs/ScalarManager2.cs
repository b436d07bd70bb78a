// Stand-in for the maker's scalar registry (CalroVex.CommonComponents.General.ScalarManager2):
// it loads its scalar definitions from Scalars.txt beside the program, one "guid storage-type
// list-flag" line each, and answers the two calls VarGuid.WriteProcDef makes.
using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.Utils;

namespace CalroVex.CommonComponents.General
{
	public enum ValueStorageType
	{
		IntArray,
		FloatArray,
		DoubleArray,
		XfieldArray,
		StringArray
	}

	public class ScalarDefinition
	{
		public ValueStorageType StorageType { get; set; }
		public bool IsList { get; set; }
	}

	public class ScalarManager2
	{
		private const string definitionsFile = "Scalars.txt";
		private static ScalarManager2 instance;
		private readonly Dictionary<Guid, ScalarDefinition> definitions = new Dictionary<Guid, ScalarDefinition>();

		private ScalarManager2(string fileName)
		{
			foreach (string line in File.ReadAllLines(fileName))
			{
				string[] items = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (items.Length != 3 || items[0].StartsWith("//"))
					continue;
				definitions.Add(new Guid(items[0]), new ScalarDefinition
				{
					StorageType = (ValueStorageType)Enum.Parse(typeof(ValueStorageType), items[1]),
					IsList = bool.Parse(items[2])
				});
			}
		}

		public static ScalarManager2 Instance
		{
			get
			{
				if (instance == null)
					instance = new ScalarManager2(Path.Combine(Preferences.GetExePath(), definitionsFile));
				return instance;
			}
		}

		public bool Contains(Guid g)
		{
			return definitions.ContainsKey(g);
		}

		public ScalarDefinition GetScalarDefinition(Guid g)
		{
			return definitions[g];
		}
	}
}
