using System;
using System.IO;
using UnityEngine;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class TestScene
{
	/// <summary>
	/// Opens a scene through the example with an empty save folder and the device language given;
	/// no frame has run yet.
	/// </summary>
	public static void Open(string scene, string lang = "ja_JP.UTF-8")
	{
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);
		Environment.SetEnvironmentVariable("LANG", lang);
		Example.Open(scene);
	}

	public static TextManager Text(string lang)
	{
		Open("Text", lang);
		return SingletonMonoBehaviour<TextManager>.Instance;
	}

	public static string ErrorsOf(Action action)
	{
		var errors = new StringWriter();
		var old = Console.Error;
		Console.SetError(errors);
		try { action(); } finally { Console.SetError(old); }
		return errors.ToString();
	}
}
