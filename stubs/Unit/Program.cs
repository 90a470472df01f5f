// Stand-in for the receiver unit, run by hand: answers the unit's serial protocol over a
// pty (see stubs/unit.sh), so the program can run without the device.
using System;
using System.IO;
using System.Reflection;

namespace QuasaVio.Stubs
{
    public static class Program
    {
        /// <summary>
        /// UnitStandIn.exe device [state file]. The state file holds "Field=value" lines naming
        /// public fields of Unit (Name, Owner, SerialNumber, Firmware, Line1, Line2, Mains,
        /// BatteryLevel, ...). Each line on standard input "alarm line-id event [event-number]"
        /// sends an alarm; "quit" stops.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: UnitStandIn.exe <device path> [state file]");
                return 2;
            }
            Unit unit = new Unit();
            if (args.Length > 1)
            {
                foreach (string raw in File.ReadAllLines(args[1]))
                {
                    string line = raw.Trim();
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("#") || eq < 1)
                        continue;
                    FieldInfo field = typeof(Unit).GetField(line.Substring(0, eq).Trim());
                    if (field == null || field.IsInitOnly || field.IsLiteral)
                    {
                        Console.Error.WriteLine("unknown field: " + line);
                        continue;
                    }
                    field.SetValue(unit, Convert.ChangeType(line.Substring(eq + 1).Trim(), field.FieldType));
                }
            }
            unit.Start(args[0]);
            Console.WriteLine("Unit stand-in on " + args[0] + ". Type: alarm <line id> <event> [event number], or quit.");
            string input;
            while ((input = Console.ReadLine()) != null && input.Trim() != "quit")
            {
                string[] words = input.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length >= 3 && words[0] == "alarm")
                {
                    unit.SendAlarm(words[1], words[2], words.Length > 3 ? words[3] : "");
                    Console.WriteLine("sent: " + string.Join(" ", words, 1, words.Length - 1));
                }
                else if (words.Length > 0)
                    Console.WriteLine("alarm <line id> <event> [event number] | quit");
            }
            unit.Stop();
            return 0;
        }
    }
}
