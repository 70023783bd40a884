using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;

namespace LINQ2
{
    class Program
    {
        static void Main(string[] args)
        {
            List<int> ints = new List<int> { 35, 44, 200, 84, 3987, 4, 199, 329, 446, 208 };

            //podle kterého atributu dané hodnoty seskupit do dalších listů? sudá x lichá...
            IEnumerable<IGrouping<int, int>> ints2 = ints.GroupBy(number => number % 2);
            // Groups come out in order of each key's first appearance, so odd numbers print first
            // because 35 is odd. A negative odd number would give key -1, which still prints as
            // odd.
            foreach (IGrouping<int, int> intGroup in ints2)
            {
                //tady jen převedu sudě/liše uchované v klíči do textu
                Console.WriteLine(intGroup.Key == 0 ? "\nSudá čísla:" : "\nLichá čísla:");
                foreach (int i in intGroup)
                {
                    Console.WriteLine(i);
                }
            }

            Console.WriteLine();

            Console.ReadKey();

            string text = "Toto je krátký text pro ukázku použití možností LINQ";
            // Splitting on single spaces means a double space would yield an empty word in a
            // length-0 group.
            string[] words = text.Split(' ');

            //tady si předám ve jménu typu anonymní typ
            //podle kterého chci s daty dál pracovat
            var anonymnTyp = words.GroupBy(word => word.Length, word => word.ToUpper()).OrderBy(gr => gr.Key)
                //tady to bude fungovat trochu jinak kvůli mému anonymnímu typu
                .Select(gr => new { Length = gr.Key, Words = gr });

            // The query runs only here. Groups print shortest first, and words keep their sentence
            // order within each group.
            foreach (var anon in anonymnTyp)
            {
                Console.WriteLine("Délka slova {0}: ", anon.Length);
                foreach (string item in anon.Words)
                {
                    Console.WriteLine(item);
                }
            }
        }
    }
}
