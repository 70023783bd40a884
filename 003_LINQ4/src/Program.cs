/*
 * Prints a fixed word array twice, sorted alphabetically and then by length, using LINQ OrderBy
 * queries.
 */
using System;
using System.Linq;

namespace LINQ4
{
    internal class Program
    {
        static void Main(string[] args)
        {
            string[] slova = { "matematika", "fyzika", "programování", "biologie", "chemie" };

            // The default string comparer is culture-sensitive, so the order depends on the
            // current culture.
            IOrderedEnumerable<string> serazenePodleAbecedy = slova.OrderBy(w => w);

            Console.WriteLine("Seřazený seznam slov (podle abecedy):");
            foreach (var slovo in serazenePodleAbecedy)
            {
                Console.WriteLine(slovo);
            }

            Console.WriteLine();

            // OrderBy is stable, so the six-letter fyzika stays before chemie.
            IOrderedEnumerable<string> serazenePodleDélky = slova.OrderBy(w => w.Length);

            Console.WriteLine("Seřazený seznam slov (podle délky):");
            foreach (var slovo in serazenePodleDélky)
            {
                Console.WriteLine(slovo);
            }
        }
    }
}
