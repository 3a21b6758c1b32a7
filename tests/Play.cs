using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs start commands as the host program does and returns what they print.
static class Play
{
	public static string Run(params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			foreach (string line in lines) Program.Run(line);
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	public static T Script<T>() where T : Component => (T)UnityEngine.Object.FindObjectOfType(typeof(T));
}
