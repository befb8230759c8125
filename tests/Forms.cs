using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Drives the programs' forms as a user does: private handlers and controls through reflection,
    // modal message boxes answered by a timer so that no test waits on them.
    static class Forms
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // GetField with NonPublic does not return private fields declared in a base class, so
            // each type up the chain is asked in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Unlike Get, this looks only on the object's own type, so private handlers declared
            // in a base class are not found.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            // Handlers get a null sender, so only ones that do not read it can be clicked this
            // way.
            Call(o, handler, null, EventArgs.Empty);
        }

        // Runs a job that may show modal boxes; every form opened during it is closed again.
        public static string[] Answering(Action job, DialogResult answer = DialogResult.Cancel)
        {
            var seen = new System.Collections.Generic.List<string>();
            var before = new System.Collections.Generic.HashSet<Form>();
            // Forms already open before the job are never answered or closed.
            foreach (Form f in Application.OpenForms) before.Add(f);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Copied first because closing a form changes Application.OpenForms while it is
                // being walked.
                foreach (Form f in new System.Collections.Generic.List<Form>(OpenForms()))
                {
                    if (before.Contains(f)) continue;
                    seen.Add(f.Text);
                    // Setting DialogResult on a modal form ends its ShowDialog with that answer; a
                    // modeless form is just closed.
                    if (f.Modal) f.DialogResult = answer; else f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Captions come in the order seen; a form still open at a later tick is listed again.
            return seen.ToArray();
        }

        static System.Collections.Generic.IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // Pumps messages until the condition holds (background saves of the program finish on the UI thread).
        public static void Until(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Gives up without failing when time runs out; the caller's assertion then reports it.
            while (DateTime.Now < end && !done()) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }
    }
}
