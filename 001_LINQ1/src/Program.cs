/*
 * Runs three LINQ queries over the integers 0 to 10 and prints each result to the console: the
 * even numbers above 4 (6, 8, 10), how many there are (3), and the first three numbers (0, 1, 2).
 */
using System;
using System.Linq;

namespace LINQ1
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] cisla = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            // The query is deferred, so it is evaluated only when the loop below enumerates it.
            var sudaCisla =
                from num in cisla
                where (num % 2 == 0) && (num > 4)
                select num;

            Console.Write("Sudá čísla větší než 4:");

            foreach (int num in sudaCisla)
            {
                // The format {0,3} right-aligns each number in a three-character field.
                Console.Write("{0,3}", num);
            }

            Console.WriteLine();

            // Count() runs the filter at once and yields 3.
            int pocetSudychCisel = (from num in cisla
                                    where (num % 2 == 0) && (num > 4)
                                    select num).Count();

            Console.WriteLine("Počet sudých čísel větších než 4: {0}", pocetSudychCisel);

            // Take(3) keeps the array order, giving 0, 1, 2.
            var prvniTriCisla = (from num in cisla select num).Take(3);

            Console.Write("První tři čísla:");

            foreach (int num in prvniTriCisla)
            {
                Console.Write("{0,3}", num);
            }

            Console.WriteLine();
        }
    }
}
