/*
 * Reads a count and then that many numbers from the console into a list, and prints the average
 * that Promedio computes; any input that fails to parse jumps to the error message, and the
 * program then waits for a key before closing.
 */
using System;
using System.Collections.Generic;

namespace PromedioDeLista
{
    class Program
    {
        static void Main(string[] args)
        {
            Promedio promedio = new Promedio();
            Console.WriteLine("PROMEDIO DE UNA LISTA: ");

            List<double> numbers = new List<double>();

            Console.Write("\nIngrese la cantidad de números: ");
            try
            {
                int cantidad = Int32.Parse(Console.ReadLine());

                Console.WriteLine();
                double number;
                // A count of zero or less skips the loop, so the empty list averages to 0.
                for (int i=0; i <cantidad; i++)
                {
                    Console.Write($"Ingrese el número {i + 1}: ");
                    number = Double.Parse(Console.ReadLine());
                    numbers.Add(number);
                }

                Console.WriteLine($"El promedio de los números en la lista es: {promedio.CalcularPromedio(numbers)}\n");
            }catch(Exception)
            {
                Console.Write("ERROR - EJECUTE DE NUEVO E INGRESE SOLO NUMEROS.\n");
            }

            

            Console.ReadKey();
        }
    }
}
