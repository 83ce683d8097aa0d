// Starts the game at the scene named on the command line (Menu if none) and plays it from the
// commands on standard input, one a line.
Scenes.Open(args.Length > 0 ? args[0] : "Menu");
for (string line; (line = System.Console.ReadLine()) != null;)
    Scenes.Play(line);
