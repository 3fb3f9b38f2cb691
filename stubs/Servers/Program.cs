// Starts both server stand-ins. Settings: GAME_UPDATE_DIR (the folder served, default example/update),
// GAME_UPDATE_PORT (default 8701), GAME_PLAT_PORT (default 8702). Typed lines: "notice <text>" pushes
// a notice, "mark <index> <value>" an analytics mark, "quit" stops; without input it serves until stopped.
using System;

public static class ServerProgram
{
    static string Setting(string name, string fallback) { return Environment.GetEnvironmentVariable(name) ?? fallback; }

    public static void Main()
    {
        using (var update = new UpdateServer(Setting("GAME_UPDATE_DIR", "example/update"), int.Parse(Setting("GAME_UPDATE_PORT", "8701"))))
        using (var plat = new PlatServer(int.Parse(Setting("GAME_PLAT_PORT", "8702"))))
        {
            update.Start();
            plat.Start();
            Console.WriteLine("update server on 127.0.0.1:{0}, plat server on 127.0.0.1:{1}", Setting("GAME_UPDATE_PORT", "8701"), plat.Port);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                var parts = line.Trim().Split(new[] { ' ' }, 2);
                uint index, value;
                if (parts[0] == "notice" && parts.Length == 2) plat.PushNotice(parts[1]);
                else if (parts[0] == "mark" && parts.Length == 2 && parts[1].Split(' ').Length == 2
                         && uint.TryParse(parts[1].Split(' ')[0], out index) && uint.TryParse(parts[1].Split(' ')[1], out value)) plat.PushMark(index, value);
                else if (parts[0] != "") Console.WriteLine("lines: notice <text> | mark <index> <value> | quit");
            }
            // Without input (started in the background) it serves until it is stopped.
            if (line == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
