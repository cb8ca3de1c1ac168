// A plain stand-in for Unity's engine, which no registry serves: only what the scripts, the
// example and the tests call.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Stored whole numbers, kept in a plain text file of key=value lines in the working directory:
	/// read on first use and written by Save.
	/// </summary>
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";

		private static Dictionary<string, int> values;

		private static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					foreach (string line in File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0])
					{
						int split = line.LastIndexOf('=');
						if (split > 0)
						{
							values[line.Substring(0, split).Trim()] = int.Parse(line.Substring(split + 1));
						}
					}
				}
				return values;
			}
		}

		/// <summary>
		/// The stored value, or 0 when the key is unset.
		/// </summary>
		public static int GetInt(string key)
		{
			int value;
			Values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
		}
	}
}
