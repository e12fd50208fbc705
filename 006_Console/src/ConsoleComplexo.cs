using System;

namespace ConsoleApplication2
{
    class Program
    {   
        static private void leNumeroComplexo(out double a, out double b)
        {
            Console.Write("Entre com a parte real (a): ");
            a = double.Parse(Console.ReadLine());
            Console.Write("Entre com a parte imaginaria (b): ");
            b = double.Parse(Console.ReadLine());
        }

        static private void exibeNumeroComplexo(double i, double j)
        {
            bool x = false;
            bool y = false;
            if(i > 0)
            {
                y = j == 0;
            }
            else
            {
                if(i < 0)
                {
                    y = j == 0;
                }
                else
                {
                    y = true;
                }
                
            }
            if (j > 0)
            {

            }
            else 
            {
                if(j < 0)
                {

                }
                else
                {
                    x = true;
                }
                
            }
            if (x)
            {
                Console.WriteLine(i);
            }
            else
            {
                if (!y) Console.Write(j > 0 ? "{0}+" : "{0}", i);
            }
            if (y)
            {
                if (!x) Console.WriteLine("{0}i", j);
            }
            else
            {
                Console.WriteLine("{0}i", j);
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
