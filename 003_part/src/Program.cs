/*
 * Prints invalid path character codes, the temp path, numbered logical drives and the C: root
 * files whose names start with t.
 */
using System;
using System.IO;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            char[] chars = Path.GetInvalidPathChars();
            // Declaring the loop variable as int converts each char to its numeric code, so
            // numbers are printed rather than characters.
            foreach (int inv in chars)
            {
                System.Console.WriteLine("{0:D} - {1:D}", inv, inv);
            }

            System.Console.WriteLine(Path.GetTempPath());
            {
                int count = 0;
                string[] drives = Directory.GetLogicalDrives();
                foreach (string str in drives)
                {
                    count++;
                    // The count rises before printing, so drives are numbered from 1,
                    // right-aligned in three columns.
                    System.Console.WriteLine("{0,3:d} - {1}", count, str);
                }

                string[] files = Directory.GetFiles("c:\\", "t*");
                foreach (string str in files)
                {
                    System.Console.WriteLine(str);
                }
            }
        }
    }
}
