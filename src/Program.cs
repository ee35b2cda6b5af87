using System;
namespace VP_FirstProject
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("test 2123 123 1231");
            // Only the first argument is echoed; others are ignored, and none prints nothing more.
            if (args.Length > 0)
                Console.WriteLine(args[0]);
        }
    }
}
