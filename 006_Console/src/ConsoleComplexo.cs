/*
 * Reads a complex number's real and imaginary parts from the console and prints it as a+bi,
 * dropping any zero part.
 */
using System;

namespace ConsoleApplication2
{
    class Program
    {   
        static private void leNumeroComplexo(out double a, out double b)
        {
            Console.Write("Entre com a parte real (a): ");
            // double.Parse throws FormatException on non-numeric input, which Main does not catch.
            a = double.Parse(Console.ReadLine());
            Console.Write("Entre com a parte imaginaria (b): ");
            b = double.Parse(Console.ReadLine());
        }

        static private void exibeNumeroComplexo(double a, double b)
        {
            bool apenasReal = false;
            // apenasUmaParte ends up true when a or b is zero; apenasReal only when b is zero.
            bool apenasUmaParte = false;
            if(a > 0)
            {
                apenasUmaParte = b == 0;
            }
            else
            {
                if(a < 0)
                {
                    apenasUmaParte = b == 0;
                }
                else
                {
                    apenasUmaParte = true;
                }
                
            }
            if (b > 0)
            {

            }
            else 
            {
                if(b < 0)
                {

                }
                else
                {
                    apenasReal = true;
                }
                
            }
            if (apenasReal)
            {
                Console.WriteLine(a);
            }
            else
            {
                // Both parts nonzero: '+' is added only for positive b, since a negative b prints
                // its own sign, so 3 and -2 give 3-2i.
                if (!apenasUmaParte) Console.Write(b > 0 ? "{0}+" : "{0}", a);
            }
            if (apenasUmaParte)
            {
                // Reached for zero a and nonzero b, e.g. 0 and 5 print 5i.
                if (!apenasReal) Console.WriteLine("{0}i", b);
            }
            else
            {
                Console.WriteLine("{0}i", b);
            }
        }

        static void Main(string[] args)
        {
            double a, b;
            leNumeroComplexo(out a, out b);
            exibeNumeroComplexo(a, b);
        }
    }
}
