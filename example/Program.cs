/*
 * Prints whether a byte-set checker and a long-set checker each report 10, 11 and 300 as members.
 */
using System;
using PABCExtensions;
using PABCSystem;
namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // 300 wraps to 44 as a byte.
            var bytes = new ByteSetChecker(new NewSet<byte>(10, 44));
            var longs = new LongSetChecker(new NewSet<long>(10, 300));
            foreach (var value in new[] { 10, 11, 300 })
            {
                Console.WriteLine($"{value}: bytes {bytes.Contains(value)}, longs {longs.Contains(value)}");
            }
        }
    }
}
