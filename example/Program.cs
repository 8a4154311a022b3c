// dotnet run --project example -- SCENE STEP...
// SCENE: Dev, SortOutBlues, StickTogether, SleepMode or Night.
// STEP: frames:N, key:K, tap:NAME, press:NAME, release, send:NAME.Method[:arg]
using System;

public static class Program {
	public static int Main(string[] args) {
		if (args.Length == 0) {
			Console.WriteLine("usage: dotnet run --project example -- SCENE STEP...");
			return 2;
		}
		Host.Load(args[0]);
		Console.WriteLine("-- " + args[0] + " loaded");
		Host.Print();
		for (int i = 1; i < args.Length; i++) {
			Host.Step(args[i]);
			Console.WriteLine("-- " + args[i]);
			Host.Print();
		}
		return 0;
	}
}
