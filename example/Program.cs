// dotnet run --project example: the game from the intro, one typed command a line (see README).
using System;
using OneLevelExample;

// the country and banner services are reached only through HTTP_PROXY; with none set, nothing answers
if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("HTTP_PROXY"))) Environment.SetEnvironmentVariable("HTTP_PROXY", "http://127.0.0.1:9");
Host host = new Host(Console.WriteLine);
host.Start();
string line;
while (!host.Quit && (line = Console.ReadLine()) != null) host.Run(line);
