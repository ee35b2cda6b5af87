using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using VP_FirstProject;
using Xunit;

namespace VP_FirstProject.Tests
{
    // One class: each test swaps the process-wide Console.
    public class EntryPointTests
    {
        /// <summary>
        /// Pins the culture, feeds input through Console.In and captures Console.Out, so expected
        /// strings do not depend on the machine's culture or on a real terminal.
        /// </summary>
        static string[] Run(Action main, string input = "")
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            main();
            // Output ending in a newline leaves a final empty element, which is why every expected
            // array ends with "".
            return output.ToString().Split(Environment.NewLine);
        }

        /// <summary>
        /// Finds Main by reflection because it is non-public; args go inside an object[] so the
        /// string[] is passed as Main's one parameter.
        /// </summary>
        static void Start(string name, params string[] args)
        {
            var main = typeof(Subscriber).Assembly.GetType("VP_FirstProject." + name)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Rethrowing the inner exception makes a failing Main report its own error rather than
            // the reflection wrapper.
            try { main.Invoke(null, new object[] { args }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void Runner_PrintsCircleFromDiameterThenTemperatureReport()
        {
            Assert.Equal(new[] {
                "Enter Diameter :",
                "Radius : 2.5",
                "Area : 19.634954084936208",
                "Circumference : 15.707963267948966",
                "Temperature on 05/20/2020:",
                "   14:17:32: 24.1 degrees (hi)",
                "   03:16:10: 21.8 degrees (lo)",
                "" }, Run(() => Start("Runner"), "5\n"));
        }

        [Fact]
        public void Subscriber_PrintsPublishedStudentData()
        {
            var lines = Run(Subscriber.Main);
            Assert.Equal(new[] { "Process Started!", "Process Completed!sam", "Process Completed!1" }, lines[..3]);
            // Only the prefix is checked here; the rest of this line is not pinned.
            Assert.StartsWith("Process Completed!", lines[3]);
            Assert.Equal(new[] { "Process Completed!True", "" }, lines[4..]);

            Assert.Equal(new[] { "Process Started!", "" }, Run(new Publisher().StartProcess));
        }

        [Fact]
        public void Program_PrintsLineThenFirstArgument()
        {
            Assert.Equal(new[] { "test 2123 123 1231", "hello", "" }, Run(() => Start("Program", "hello")));
            // With no arguments, only the fixed first line is printed.
            Assert.Equal(new[] { "test 2123 123 1231", "" }, Run(() => Start("Program")));
        }
    }
}
