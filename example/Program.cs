// The start: loads "Intro", runs frames and carries out the actions given as arguments, printing
// the scene changes and the game's log lines, then the texts on screen.
//   dotnet run --project example -- call:selectChooseLevel wait:2 key:h click:720,450 ...
// Actions (see Player.Do): call:[Script.]method[=arg], key:K, click:X,Y, rclick:X,Y, clickon:Object,
// set:Object=value, wait:SECONDS, scroll:N, load:Scene, seed:N, screen, press:K, release:K, move:X,Y, show:[Object:]Type.member, watch:[Object:]Type.member=SECONDS.
using System;
using System.Linq;

public static class Program
{
    public static int Main(string[] args)
    {
        using (var player = new Player())
        {
            player.Start();
            foreach (string action in args)
            {
                Console.WriteLine("> " + action);
                try { player.Do(action); }
                catch (ArgumentException e) { Console.WriteLine("error: " + e.Message); return 2; }
                if (UnityEngine.Engine.QuitRequested) break;
            }
            player.Frames(2);
            Console.WriteLine("== screen (" + UnityEngine.Engine.ActiveSceneName + ")");
            foreach (string line in player.ScreenTexts()) Console.WriteLine(line);
            Console.WriteLine("== exceptions logged: " + UnityEngine.Engine.ExceptionCount);
            UnityEngine.PlayerPrefs.Save();
            return UnityEngine.Engine.ExceptionCount == 0 ? 0 : 1;
        }
    }
}
