// Starts a play scene as the menu would, then reads commands from standard input (see Game.Run):
//   dotnet run --project examples/Play -- SCENE SONG MODE PIANO [UNLOCKED ...]
// SCENE Play1 or Play3; SONG 1-17, or 0 for a random one among the UNLOCKED songs (Buy1 ... Buy19);
// MODE easy or hard; PIANO g or s, the sample set.
using System;
using System.Linq;

if (args.Length < 4 || (args[0] != "Play1" && args[0] != "Play3"))
{
    Console.WriteLine("usage: Play Play1|Play3 SONG easy|hard g|s [UNLOCKED ...]");
    return 1;
}
Game game = Game.Start(args[0], int.Parse(args[1]), args[2] == "easy", args[3], args.Skip(4).Select(int.Parse).ToArray());
game.Run(Console.In, Console.Out);
return 0;
