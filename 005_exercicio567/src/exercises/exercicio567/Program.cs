/*
 * Adds pairs of complex numbers held as separate real and imaginary doubles and prints each sum in
 * a+bi form, then reads one number from the console and prints it.
 */
namespace ConsoleApplication2
{
    internal class Program
    {
        private static void leNumeroComplexo(out double a, out double b)
        {
            System.Console.Write("Entre com a parte real (a): ");
            // double.Parse uses the current culture and throws FormatException on text that is not
            // a number, which ends the program.
            a = double.Parse(System.Console.ReadLine());
            System.Console.Write("Entre com a parte imaginaria (b): ");
            b = double.Parse(System.Console.ReadLine());
        }

        private static void somaComplexa(double a, double b, double c, double d, out double real, out double imaginario)
        {
            real = a + c;
            imaginario = b + d;
        }

        private static void exibeNumeroComplexo(double a, double b, int k)
        {
            string Sinal;

            // Zero counts as non-negative, so b = 0 gets a plus sign, e.g. 5+0i.
            if (System.Math.Sign(b) < 0)
            {
                Sinal = "-";
            }
            else
            {
                Sinal = "+";
            }

            if (a != 0)
            {
                System.Console.WriteLine("{0}{1}{2}i", a, Sinal, System.Math.Abs(b));
            }
            else if (!Sinal.Equals("+"))
            {
                System.Console.WriteLine("{0}{1}i", Sinal, System.Math.Abs(b));
            }
            else
            {
                System.Console.WriteLine("{0}i", System.Math.Abs(b));
            }
        }

        private static void Main(string[] args)
        {
            double real, imaginario;

            // (1-8i)+(3+4i) gives real 4 and imaginary -4, printed as 4-4i.
            somaComplexa(1, -8, 3, 4, out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);

            somaComplexa(1, 2, 3, 4, out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);

            somaComplexa(-10, 2, 3, 4, out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);

            somaComplexa(10, 2, 3, 4, out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);

            somaComplexa(-10, 2, 3, -4, out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);

            leNumeroComplexo(out real, out imaginario);
            exibeNumeroComplexo(real, imaginario, 0);
        }
    }
}
