// Stand-in for the UnityScript runtime (not rebuilt): the one helper src/ calls.
using System;

namespace UnityScript
{
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array a)
		{
			return a.Length;
		}
	}
}
