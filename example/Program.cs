/*
 * Turns the command line into a configObj, writes it to FILE with BinaryFormatter, reads it back
 * from the same file and prints the restored hostname, port and MOTD lines.
 */
using System;

using System.Collections;

using System.IO;

using System.Runtime.Serialization.Formatters.Binary;

namespace GCA2DST {
    /// <summary>
    /// Builds a configObj from the command line, saves it to FILE with BinaryFormatter, restores it
    /// from FILE and prints what was read back.
    /// </summary>
    public class Program {

        public static int Main(string[] args) {
            // FILE and HOSTNAME are required, so fewer than two arguments prints usage and exits
            // with 1.
            if (args.Length < 2) {
                Console.WriteLine("usage: dotnet run --project example -- FILE HOSTNAME [MOTD LINE ...]");
                return 1;
            }
            ArrayList motd = new ArrayList();
            // Arguments from index 2 onward become MOTD lines in order, and with exactly two
            // arguments the list stays empty.
            for (int i = 2; i < args.Length; i++) {
                motd.Add(args[i]);
            }
            configObj config = new configObj(args[1], "", "", motd, new ArrayList(), false, false, false,
                0, 0.0, 0, "", 0, false, 2302, false, "131072", "100000000", "128", "512", "256",
                "0.01", "1000000", false, "", false);
            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream file = File.Create(args[0])) {
                formatter.Serialize(file, config);
            }
            // The write stream is disposed before this reopen, so the read sees the whole saved
            // object.
            using (FileStream file = File.OpenRead(args[0])) {
                config = (configObj)formatter.Deserialize(file);
            }
            Console.WriteLine("hostname: " + config.hostname);
            Console.WriteLine("port: " + config.port);
            foreach (object line in config.motd) {
                Console.WriteLine("motd: " + line);
            }
            return 0;
        }

    }

}
