// Stand-in for the EasySave plug-in (not rebuilt): a small working replacement. A key such as
// "calnenor/level2.unlock" is a file under the save folder, which the EASYSAVE_FOLDER environment
// variable names (default: "save" in the working directory); the file holds the value as text.
using System;
using System.IO;

public static class EasySave
{
	private static string PathOf(string key)
	{
		string folder = Environment.GetEnvironmentVariable("EASYSAVE_FOLDER");
		if (string.IsNullOrEmpty(folder))
			folder = Path.Combine(Directory.GetCurrentDirectory(), "save");
		return Path.Combine(folder, key);
	}

	private static void Write(string key, string text)
	{
		string path = PathOf(key);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, text);
	}

	public static void saveBool(bool value, string key)
	{
		Write(key, value.ToString());
	}

	public static void saveInt(int value, string key)
	{
		Write(key, value.ToString());
	}

	public static bool loadBool(string key)
	{
		string path = PathOf(key);
		return File.Exists(path) && bool.Parse(File.ReadAllText(path));
	}

	public static int loadInt(string key)
	{
		string path = PathOf(key);
		return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : 0;
	}

	public static bool fileExists(string key)
	{
		return File.Exists(PathOf(key));
	}
}
