using System;
using System.Reflection;
using System.Windows.Forms;
using SimplePlayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ePlayer.Tests
{
    // The real MainWindow, shown, with its private members reached as the program's own code reaches them.
    public sealed class Window : IDisposable
    {
        public readonly MainWindow Form = new MainWindow();

        public Window()
        {
            Form.Show();
            Pump(200);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(MainWindow).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        public string Text(string label)
        {
            return Get<Control>(label).Text;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
