using System;

namespace ConsoleApplication4
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] numeroDeEstrellas = new int[] { 30, 3, 15, 9, 11, 9, 13, 5, 17, 29, 23, 34 }; 
            //El tamaño del vector sera de doce posiciones
            //Asignamos los datos que tendran cada posicion
            Console.WriteLine("Indice\tValor\tHistograma");

            for (int i = 0; i < numeroDeEstrellas.Length; i++)
            {
                Console.Write("{0}\t{1}\t", i, numeroDeEstrellas[i]);
                //Hay que imprimir cada una de las posiciones del indice junto con el valor
                //Imprimimos el valor de la posicion i, y los tabuladores necesarios
                for (int j = 0; j < numeroDeEstrellas[i]; j++)
                {
                    // One star per unit of the value, so a zero or negative value leaves the bar
                    // empty.
                    Console.Write("*");
                }
                // Ends the row, so the next index starts on its own line.
                Console.WriteLine();
            }
        }
    }
}
