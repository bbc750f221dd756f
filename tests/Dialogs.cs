using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit.Sdk;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Tests.Dialogs.Answered]

namespace Tests
{
    // Answers the modal dialogs a job opens (message boxes first of all) and keeps their texts;
    // reaches the forms' private members as their own handlers do.
    static class Dialogs
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static readonly List<string> Seen = new List<string>();
        // How a test answers a dialog other than a message box (set it before the job runs).
        public static Action<Form> Answer;
        // A Windows Forms timer ticks only on the thread that made it, and under Mono one whose Tick
        // threw never ticks again; one started on a thread that has no window yet waits in a shared
        // list and goes to whichever thread next activates a window. So each test makes its own
        // on its thread and stops it at its end, and what goes wrong in a tick is kept for the
        // test's end instead of leaving the timer.
        static Timer timer;
        static bool answering;
        static Exception failure;

        public static void AnswerAll()
        {
            Seen.Clear();
            Answer = null;
            answering = true;
        }

        static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                string shown = text != null ? (string)text.GetValue(f) : f.Text;
                Seen.Add(shown);
                try
                {
                    if (!answering) throw new InvalidOperationException("Shown before the test answered its dialogs: " + shown);
                    if (text == null && Answer != null) Answer(f); else f.Close();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    f.Close();
                }
            }
        }

        // Every test: dialogs shown before it calls AnswerAll are closed, and it fails with the first
        // dialog that was shown too early or whose answer threw.
        public class AnsweredAttribute : BeforeAfterTestAttribute
        {
            public override void Before(MethodInfo methodUnderTest)
            {
                AnswerAll();
                answering = false;
                failure = null;
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
            }

            public override void After(MethodInfo methodUnderTest)
            {
                timer.Dispose();
                if (failure != null) throw new Exception("A dialog was not answered", failure);
            }
        }
    }
}
