using System;


namespace ConsoleApplication2
{
    class Complexo2
    {
        //Método que realizar a soma do complexo.
        private static void somaComplexa(double a, double b, double c, double d, out double real, out double imaginario)
        {
            // Parts pair by position: a and c are the real parts, b and d the imaginary ones, so
            // argument order matters.
            real = a + c;
            imaginario = b + d;
        }

        static void Main(string[] args)
        {
            //Variáveis resposta.
            double resultadoComplexoReal, resultadoComplexoIma;

            //Declarando os números complexos para a primeira soma.
            double A = 0.0;
            // Here (0-8i)+(0+4i) gives real 0 and imaginary -4.
            double B = -8.0;
            double C = 0.0;
            double D = 4.0;

            //Realizando a operação de soma eletrevés a chamda do método.
            somaComplexa(A, B, C, D, out resultadoComplexoReal, out resultadoComplexoIma);

            //Apenas para ter um retorno correto.
            Console.WriteLine("{0}+{1}i", resultadoComplexoReal, resultadoComplexoIma);
        }
    }
}
