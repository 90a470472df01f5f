using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuasaVio.Tests
{
    /// <summary>
    /// Starts the main form as Program does, from the folder that holds the language files, and
    /// reaches its private controls and handlers.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly Main Form;
        private Exception thrown;
        private readonly Timer messageBoxCloser = new Timer { Interval = 50 };

        /// <summary>The texts of the message boxes the form showed, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The answers given to the next message boxes; OK when empty.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        public FormDriver()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Main).Assembly.CodeBase).LocalPath);
            // An exception in a handler reaches the test instead of closing the application.
            Application.ThreadException += OnThreadException;
            // A message box runs its own loop on this thread, in which this timer closes it.
            messageBoxCloser.Tick += CloseMessageBoxes;
            messageBoxCloser.Start();
            Form = new Main();
            Form.Show();
            Pump();
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                {
                    Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                    open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
            }
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            thrown = e.Exception;
        }

        /// <summary>
        /// Lets the form handle its pending messages, then rethrows what a handler threw.
        /// </summary>
        public void Pump()
        {
            Application.DoEvents();
            if (thrown != null)
            {
                Exception e = thrown;
                thrown = null;
                throw new Exception("A handler of the form threw", e);
            }
        }

        /// <summary>
        /// Lets the form run, as its timers do, until the condition holds or three seconds pass.
        /// </summary>
        public void PumpUntil(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < until && !done())
            {
                Pump();
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// Chooses the port and clicks Connect, as a user does.
        /// </summary>
        public void Connect(string port)
        {
            Get<ComboBox>("cmbPorts").SelectedItem = port;
            Click("btnConnect");
        }

        /// <summary>
        /// Shows the tab that holds the button, as a user must, then clicks it.
        /// </summary>
        public void Click(string button)
        {
            Show(Get<Button>(button)).PerformClick();
            Pump();
        }

        public T Show<T>(T control) where T : Control
        {
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            Pump();
            return control;
        }

        /// <summary>
        /// The text of a key in the language file of the form's current language.
        /// </summary>
        public string Text(string key)
        {
            return (string)Main.Chose_languege(Get<ComboBox>("cmbLanguages")).Tables[0].Rows[0][key];
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            messageBoxCloser.Dispose();
            Form.Dispose();
        }
    }
}
