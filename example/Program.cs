// The start: dotnet run --project example [-- N] loads scene N (default 0), then reads commands,
// one a line, until the input ends or the game quits.
using System;
using UnityEngine;

Host.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
string line;
while (!PlayerLoop.quit && (line = Console.ReadLine()) != null) {
	Host.Command(line);
}
