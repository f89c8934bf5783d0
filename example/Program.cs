/*
 * Prints the value SensorDataAnalyzer.Analysis returns for the first three command-line arguments.
 */
using System;

namespace Millennium.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            // Fewer than three arguments throws IndexOutOfRangeException before Analysis runs.
            Console.WriteLine(SensorDataAnalyzer.Analysis(args[0], args[1], args[2]));
        }
    }
}
