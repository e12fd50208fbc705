/*
 * Prints each of ten fixed values with its index and a bar of that many asterisks.
 */
using System;

namespace ConsoleApplication4
{
    class Histograma
    {
        static void Main(string[] args)
        {
            int[] serie = new int[10] { 19, 3, 15, 7, 11, 9, 13, 5, 17, 1 };
            Console.WriteLine("Indice\tValor\tHistograma");
            for (int i = 0; i < serie.Length; i++)
            {
                Console.Write("{0}\t{1}\t", i, serie[i]);
                // Value 19 draws 19 stars; a zero or negative value draws none.
                for (int j = 0; j < serie[i]; j++)
                {
                    Console.Write("*");
                }
                Console.WriteLine();
            }
        }
    }
}
