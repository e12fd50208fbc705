/*
 * Lists each logical drive with its index, then prints the drive count.
 */
using System;
using System.IO;

namespace ConsoleApplication1
{
    class DiscosSistema
    {
        static void Main(string[] args)
        {
            int contador = 0;
            string[] discos = Directory.GetLogicalDrives();

            for (int i = 0; i < discos.Length; i++)
            {
                // Right-aligns the index in three characters, so 0 prints as two spaces then 0.
                Console.WriteLine("{0,3:D} - {1}", i, discos[i]);
                // Ends equal to discos.Length, since it rises once per drive.
                contador++;
            }

            Console.WriteLine("Número total de discos: {0}", contador);
        }
    }
}
