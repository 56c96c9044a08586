using System;
using System.Linq;

namespace TestEzDotNET
{
    class Program
    {
        static void Main()
        {
            Console.Write("Enter Something: ");
            var data = Console.ReadLine().ToCharArray();
            int length = data.Length;

            // With length = 10 the quarters get 2, 2, 2 and 3 characters: the third starts at
            // 2 * length / 4 and the fourth at 3 * length / 4, so unless length is a multiple of 4
            // a character can be skipped before each of them. The last quarter takes all the rest.
            var first = data.Take(length / 4).ToArray();
            var second = data.Skip(length / 4).Take(length / 4).ToArray();
            var third = data.Skip(2 * length / 4).Take(length / 4).ToArray();
            var fourth = data.Skip(3 * length / 4).ToArray();

            first = Xor(first, second);
            second = Xor(second, third);
            third = Xor(third, fourth);
            // This uses the already-updated first (first ^ second), not the original first
            // quarter, so these four steps cannot be reordered.
            fourth = Xor(fourth, first);

            var xored = first.Concat(second).Concat(third).Concat(fourth).ToArray();

            string key = "https://www.youtube.com/watch?v=L8XbI9aJOXk";
            // Each Xor result is as long as its longer input. The key repeats cyclically over xored
            // when xored is the longer one.
            xored = Xor(xored, key.ToCharArray());

            var expected = new byte[] { 85, 122, 105, 71, 17, 94, 71, 24, 114, 78, 107, 11, 108, 106, 107, 113, 121, 51, 91, 117, 86, 110, 100, 18, 124, 104, 71, 66, 123, 3, 111, 99, 74, 107, 69, 77, 111, 2, 120, 125, 83, 99, 62, 99, 109, 76, 119, 111, 59, 32, 1, 93, 69, 117, 84, 106, 73, 85, 112, 66, 114, 92, 61, 80, 80, 104, 111, 72, 98, 28, 88, 94, 27, 120, 15, 76, 15, 67, 86, 117, 81, 108, 18, 37, 34, 101, 104, 109, 23, 30, 62, 78, 88, 10, 2, 63, 43, 72, 102, 38, 76, 23, 34, 62, 21, 97, 1, 97 };

            var expectedChars = expected.Select(e => (char)e).ToArray();

            // A match requires the entered text to have exactly as many characters as expected.
            if (!xored.SequenceEqual(expectedChars))
            {
                Console.WriteLine("Wrong!!");
                return;
            }

            Console.WriteLine("Decode It!!");
        }

        private static char[] Xor(char[] a, char[] b)
        {
            int max = Math.Max(a.Length, b.Length);
            var res = new char[max];
            for (int i = 0; i < max; i++)
            {
                // The shorter array is repeated by index modulo its length.
                if (a.Length >= b.Length)
                    res[i] = (char)(a[i] ^ b[i % b.Length]);
                else
                    res[i] = (char)(a[i % a.Length] ^ b[i]);
            }
            return res;
        }
    }
}
