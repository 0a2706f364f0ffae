/*
 * Tests the console averaging program end to end by starting its built DLL through dotnet, writing
 * lines to its standard input and checking its standard output. The tests expect the first line to
 * give how many numbers follow.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace PromedioDeLista.Pruebas
{
    public class PruebasPromedio
    {
        // Runs the built program as its user does, typing the given lines.
        private static string Ejecutar(string entrada)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("dotnet", "PromedioDeLista.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using Process proceso = Process.Start(inicio);
            proceso.StandardInput.Write(entrada);
            // Closing input marks end of input, so the program can't wait forever for more lines.
            proceso.StandardInput.Close();
            // Draining standard error in the background keeps a full error pipe from blocking the
            // child while standard output is read.
            proceso.StandardError.ReadToEndAsync();
            string salida = proceso.StandardOutput.ReadToEnd();
            proceso.WaitForExit();
            return salida;
        }

        [Fact]
        public void ImprimeElPromedioDeLaLista()
        {
            // Count 3, then 2, 4 and 9: sum 15 divided by 3 gives 5.
            Assert.Contains("El promedio de los números en la lista es: 5\n", Ejecutar("3\n2\n4\n9\n"));
        }

        [Fact]
        public void CantidadCeroPromediaCero()
        {
            Assert.Contains("El promedio de los números en la lista es: 0\n", Ejecutar("0\n"));
        }

        [Fact]
        public void EntradaNoNumericaImprimeError()
        {
            string salida = Ejecutar("3\n2\nabc\n");
            Assert.Contains("ERROR - EJECUTE DE NUEVO E INGRESE SOLO NUMEROS.", salida);
            // Bad input must stop the run before any average is printed.
            Assert.DoesNotContain("El promedio", salida);
        }
    }
}
