/*
 * Console bootstrapper that asks for a name, greets the user with a banner, then downloads in two
 * steps. It first fetches a text resource whose body is itself a URL, then saves that URL's
 * content as a zip under a relative Download folder. Nothing is extracted or run; the user is told
 * to open the file.
 */
using System;
using System.IO;
using System.Net;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            string tsbapptitle = "NoobScripts V1";
            string nosurl = "https://pastebin.com/raw/PASTE_ID";
            // Only the first command-line argument is read; it replaces the default address.
            if (args.Length > 0) nosurl = args[0];
            string ascii = @"
 _   _             _       _____           _       _         _   _  __  
| \ | |           | |     /  ___|         (_)     | |       | | | |/  | 
|  \| | ___   ___ | |__   \ `--.  ___ _ __ _ _ __ | |_ ___  | | | |`| | 
| . ` |/ _ \ / _ \| '_ \   `--. \/ __| '__| | '_ \| __/ __| | | | | | | 
| |\  | (_) | (_) | |_) | /\__/ / (__| |  | | |_) | |_\__ \ \ \_/ /_| |_
\_| \_/\___/ \___/|_.__/  \____/ \___|_|  |_| .__/ \__|___/  \___/ \___/
                                            | |                         
                                            |_| 
";

            Console.Title = tsbapptitle + " Bootstrapper";
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Enter your name and press Enter");
            Console.ForegroundColor = ConsoleColor.Red;
            string name = Console.ReadLine();
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.DarkCyan;
            Console.WriteLine("Hello " + name + "! Welcome to");
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine(ascii);
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Downloading new Files...");

            WebClient webClient = new WebClient();
            // The response body is used verbatim as the next URL, so surrounding whitespace or
            // non-URL text makes DownloadFile fail. Download errors are not caught and end the
            // program.
            string grabberForDownloadUrl = webClient.DownloadString(nosurl);

            // Relative to the current working directory, e.g. "Download/NoobScripts V1.zip" on
            // Linux.
            string savePath = Path.Combine("Download", tsbapptitle + ".zip");
            WebClient webClient2 = new WebClient();
            string folderPath = @"Download";

            // Check if the folder exists, if not, create it
            Directory.CreateDirectory(folderPath);
            // Must come after CreateDirectory, because DownloadFile does not create missing
            // folders.
            webClient2.DownloadFile(grabberForDownloadUrl, savePath);

            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(tsbapptitle + " Downloaded | Updated!");
            Console.WriteLine("Now open " + folderPath + " and Run " + tsbapptitle + ".zip");
            Console.WriteLine("Now " + name + "! Press anything to close");
            Console.ReadKey();
        }
    }
}
