using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
        [ThreadStatic] static Timer timer;

        public static void AnswerAll()
        {
            Seen.Clear();
            Answer = null;
            if (timer != null) return;
            timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    if (text == null && Answer != null) Answer(f); else f.Close();
                }
            };
            timer.Start();
        }
    }
}
