/*
 * Publisher fills an event-args object and raises its event, and Subscriber registers a static
 * handler before starting the process. The handler prints each field while it runs synchronously
 * inside StartProcess.
 */
using System;

namespace VP_FirstProject
{
    public class StudentData : EventArgs
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public bool IsSuccessful { get; set; }
        public DateTime CompletionTime { get; set; }
    }
    public class Publisher
    {
        public event EventHandler<StudentData> ProcessCompleted;

        public void StartProcess()
        {
            Console.WriteLine("Process Started!");
            StudentData data = new StudentData();
            data.Name = "sam";
            data.Age = 1;
            data.IsSuccessful = true;
            data.CompletionTime = DateTime.Now;
            OnProcessCompleted(this, data);

        }

        protected virtual void OnProcessCompleted(object sender, StudentData args)
        {
            // The null-conditional call skips raising when no handler is attached, so StartProcess
            // still works with no subscribers.
            ProcessCompleted?.Invoke(sender, args);
        }

    }

    public class Subscriber
    {
        /// <summary>
        /// Subscriber, Runner and Program each declare a static Main, so the build must name the entry
        /// point.
        /// </summary>
        public static void Main()
        {
            var pub = new Publisher();
            // Subscribe before StartProcess, since the event fires during that call and a later
            // subscription would miss it.
            pub.ProcessCompleted += bl_ProcessCompleted;
            pub.StartProcess();

        }

        public static void bl_ProcessCompleted(object sender, StudentData args)
        {
            // Concatenation calls ToString on each value, so the date and bool print in their
            // default text forms.
            Console.WriteLine("Process Completed!" + args.Name);
            Console.WriteLine("Process Completed!" + args.Age);
            Console.WriteLine("Process Completed!" + args.CompletionTime);
            Console.WriteLine("Process Completed!" + args.IsSuccessful);
        }
    }
}
