using System;
using System.IO;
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

        public FormDriver()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Main).Assembly.CodeBase).LocalPath);
            // An exception in a handler reaches the test instead of closing the application.
            Application.ThreadException += OnThreadException;
            Form = new Main();
            Form.Show();
            Pump();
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

        public T Get<T>(string name)
        {
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            Form.Dispose();
        }
    }
}
