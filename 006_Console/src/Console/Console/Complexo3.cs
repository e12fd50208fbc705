/*
 * Prints complex numbers a+bi as text, first for a fixed grid of sample pairs and then for one
 * pair the user types. Both paths use the same formatter, which drops a zero part and shows the
 * imaginary part's sign.
 */
using System;

namespace ConsoleApplication2
{
    class Complexo3
    {
        public static void teste() {

            for (int a = -1; a <= 1; a++)
            {
                for (int b = -1; b <= 1; b++)
                {
                    Console.WriteLine("[{0},{1}]\t", a, b);
                    exibeNumeroComplexo(a, b);
                }
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Parsing uses the current culture, and text that isn't a number makes double.Parse throw.
        /// </summary>
        static void leNumeroComplexo(out double a, out double b){
            Console.Write("Entre com a parte real (a): ");
            a = double.Parse(Console.ReadLine());

            Console.Write("Entre com a parte imaginaria (b): ");
            b = double.Parse(Console.ReadLine());
        }

        static void exibeNumeroComplexo(double a, double b)
        {
            
            if(a==0.0 && b==0.0)
            {
                Console.WriteLine(0); 
            } else if(a!=0.0 && b!=0.0) {
                if(b>0.0)
                {
                    Console.WriteLine("{0}+{1}i", a, b); 
                }
                else
                {
                    // A negative b prints its own minus sign, so (1,-1) gives "1-1i" with no "+".
                    Console.WriteLine("{0}{1}i", a, b);
                }
            } else {
                // Exactly one part is zero here, so only one of these two branches prints. For
                // example, (0,-1) gives "-1i".
                if(a==0){
                    Console.WriteLine("{0}i", b); 
                } 
                
                if(b==0){
                    Console.WriteLine("{0}", a);
                } 
                
            }
        }

        static void Main(string[] args)
        {
            double a, b;
            teste();
            leNumeroComplexo(out a, out b);
            exibeNumeroComplexo(a, b);
        }
    }
}
