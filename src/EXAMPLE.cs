/*
 * Reads a circle's diameter from the console and passes that one number through a multicast
 * delegate to three methods that print radius, area and circumference. It then prints a fixed
 * temperature report built with composite formatting.
 */
using System;

namespace VP_FirstProject
{
    public delegate void CalculateDelegate(int a);
    public delegate int ReadDelegate();

    class Example
    {
        public int Age { get; set; }

        // --------------------- OOP READING AND PRINTING:

        public int ReadInput()
        {
            Console.WriteLine("Enter Diameter :");
            string d = Console.ReadLine();
            // Asks again until the text is a whole number in the int range.
            while (d != null && !int.TryParse(d, out _))
            {
                Console.WriteLine("Enter Diameter :");
                d = Console.ReadLine();
            }
            int diameter = int.Parse(d);

            return diameter;
        }

        public void CalculateRadius(int a)
        {
            // Dividing by 2.0 rather than 2 keeps the half for odd diameters, so 7 gives 3.5
            // instead of 3.
            Console.WriteLine("Radius : " + (a / 2.0));
        }

        public void CalculateArea(int a)
        {
            Console.WriteLine("Area : " + (Math.PI * Math.Pow(a / 2.0, 2)));
        }

        public void CalculateCircumference(int a)
        {
            Console.WriteLine("Circumference : " + (2 * (Math.PI * (a / 2.0))));
        }


    }

    class Runner
    {
        static void Main(string[] args)
        {
            //--------------------------------------------OOP
            Example obj = new Example();
            obj.Age = 123;
            ReadDelegate read = obj.ReadInput;
            CalculateDelegate calculate = obj.CalculateRadius;
            calculate += obj.CalculateArea;
            calculate += obj.CalculateCircumference;
            // read() runs once, and its int goes to every handler in the order they were added; a
            // diameter of 10 prints radius 5, area about 78.54, then circumference about 31.42.
            calculate(read());
            //----------------------------------------------

            //--------------------------------------DATATYPES PRACTICE:
            DateTime date = new DateTime(2020, 5, 20);

            TimeSpan early = new TimeSpan(14, 17, 32);
            decimal tempEarly = 24.1M;

            TimeSpan late = new TimeSpan(3, 16, 10);
            decimal tempLate = 21.8M;

            // {0:d} prints the short date in the current culture, and {1,11} and {3,11}
            // right-align each TimeSpan in 11 characters, so 14:17:32 gets three leading spaces.
            string result = String.Format("Temperature on {0:d}:\n{1,11}: {2} degrees (hi)\n{3,11}: {4} degrees (lo)",
                                 date, early, tempEarly,
                                 late, tempLate);
            Console.WriteLine(result);
        }


    }
}
