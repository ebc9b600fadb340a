using System;
using System.Globalization;
using System.Linq;

/// <summary>
/// The start: `dotnet run --project host -- [--scene NAME] [--seed N] [--data DIR]`, then one command
/// a line on standard input (see the README). Debug.Log goes to standard error.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string scene = "main_menu";
        string data = null;
        int? seed = null;
        for (int i = 0; i < args.Length; i += 2)
        {
            if (i + 1 == args.Length) return Usage(args[i] + " needs a value");
            string value = args[i + 1];
            switch (args[i])
            {
                case "--scene": scene = value; break;
                case "--data": data = value; break;
                case "--seed":
                    int n;
                    if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                        return Usage("--seed needs a number");
                    seed = n;
                    break;
                default: return Usage("unknown option '" + args[i] + "'");
            }
        }
        if (!GameSession.SceneNames.Contains(scene))
            return Usage("unknown scene '" + scene + "' (scenes: " + string.Join(", ", GameSession.SceneNames) + ")");

        GameSession session = GameSession.Start(data, seed, scene);
        string line;
        while (!session.Ended && (line = Console.ReadLine()) != null)
        {
            string output;
            try
            {
                output = session.Execute(line);
            }
            catch (Exception e)
            {
                // A fault in the game's code on this command: report it and keep reading, as the
                // player keeps running after an exception in a script.
                output = "error: " + e.GetType().Name + ": " + e.Message;
                Console.Error.WriteLine(e);
            }
            if (output.Length > 0) Console.WriteLine(output);
        }
        session.End();
        return 0;
    }

    static int Usage(string problem)
    {
        Console.Error.WriteLine("host: " + problem);
        Console.Error.WriteLine("usage: dotnet run --project host -- [--scene NAME] [--seed N] [--data DIR]");
        return 2;
    }
}
