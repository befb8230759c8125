/*
 * Sets up an isolated copy of the shipped FENVINEX folder under a unique temp folder and opens the
 * main form inside it. Tests reach its controls through Get and its files through PathOf. Dispose
 * closes every open form and removes the copy.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Invoice_controll_system;

namespace Tests
{
    // A FENVINEX working folder made from the shipped one, with Form1 started inside it as Program does.
    public class Slip : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "slip" + Guid.NewGuid().ToString("N"));
        public readonly string Basic;
        public readonly Form1 Fm1;
        readonly string cwd = Directory.GetCurrentDirectory();

        public Slip()
        {
            Basic = Path.Combine(Root, "FENVINEX");
            // The shipped folder is looked up next to the test assembly.
            Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENVINEX"), Basic);
            Directory.CreateDirectory(Path.Combine(Basic, "RenvoVel"));
            // The current directory points at the RenvoVel subfolder before Form1 is built, so any
            // path the form takes from it lands inside this copy.
            Directory.SetCurrentDirectory(Path.Combine(Basic, "RenvoVel"));
            Fm1 = new Form1();
            Fm1.Show();
            // Lets the shown form handle its pending messages before a test starts.
            Application.DoEvents();
        }

        /// <summary>
        /// Creates the target folder, copies the files into it, then recurses into each subfolder.
        /// </summary>
        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public string PathOf(params string[] parts)
        {
            // PathOf("SETTEI", "MY_FILE.csv") gives Basic/SETTEI/MY_FILE.csv.
            return Path.Combine(Basic, Path.Combine(parts));
        }

        public T Get<T>(string name) { return Forms.Get<T>(Fm1, name); }

        public DataGridView Grid1 { get { return Get<DataGridView>("dataGridView1"); } }

        public void Dispose()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in new System.Collections.Generic.List<Form>(OpenForms())) f.Dispose();
            Directory.SetCurrentDirectory(cwd);
            // Files still held open can make the delete fail; that failure is ignored so disposal
            // does not throw.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }

        static System.Collections.Generic.IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
