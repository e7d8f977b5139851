using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MiroDex.Tests
{
    /// <summary>
    /// Closes each form that the code under test opens, as a user clicking OK would, and keeps the
    /// text of each. Stop waits for the last pass and gives the texts.
    /// </summary>
    internal sealed class FormCloser : IDisposable
    {
        private readonly List<Form> closed = new List<Form>();
        private readonly List<string> messages = new List<string>();
        private readonly Thread thread;
        private volatile bool running = true;

        public FormCloser()
        {
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public List<string> Stop()
        {
            running = false;
            thread.Join();
            return messages;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Run()
        {
            while (running)
            {
                Thread.Sleep(50);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form form in forms.Except(closed))
                {
                    try
                    {
                        form.Invoke((Action)form.Close);
                    }
                    catch (Exception)
                    {
                        continue; // not shown yet: the next pass tries again
                    }
                    closed.Add(form);
                    // Mono's message box keeps its text in this field; other forms show their title.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add((string)text?.GetValue(form) ?? form.Text);
                }
            }
        }
    }
}
