/*
 * Computes the arithmetic mean of a list of doubles, returning 0 for a null or empty list.
 */
using System.Collections.Generic;

namespace PromedioDeLista
{
    class Promedio
    {
        public double CalcularPromedio(List<double> miLista)
        {
            double suma = 0;
            if (miLista == null || miLista.Count == 0)
            {
                return 0.0;
            }
            else
            {
                foreach (double valor in miLista)
                {
                    suma = suma + valor;
                }

                // For example, 2, 4 and 9 sum to 15, and 15 / 3 gives 5.
                double prom = suma / miLista.Count;
                return prom;
            }
        }
    }
}
