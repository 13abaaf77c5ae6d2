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
        public readonly MainWindow Form;

        // the tests keep their settings and thumbnails apart from the user's
        static Window()
        {
            // On Unix, ApplicationData follows XDG_CONFIG_HOME. It must be set before the first
            // read, hence the static constructor.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ePlayerTests"));
        }

        public static string SettingIni
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ePlayer", "setting.ini"); }
        }

        // a new start, with the settings of the last one when keepSettings is set
        public Window(bool keepSettings = false)
        {
            // Deleting the ini makes the window start from defaults.
            if (!keepSettings) System.IO.File.Delete(SettingIni);
            Form = new MainWindow();
            Form.Show();
            // Lets the form load and lay out before tests read it.
            Pump(200);
        }

        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public static T Field<T>(object owner, string name)
        {
            // Searches the runtime type's instance fields, public or not. An unknown name throws
            // NullReferenceException; a wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public object Call(string name, params object[] args)
        {
            // Only non-public methods are found. Exceptions from the method arrive wrapped in
            // TargetInvocationException.
            return typeof(MainWindow).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            // Handlers get the form as sender.
            Call(handler, Form, EventArgs.Empty);
        }

        public string Text(string label)
        {
            return Get<Control>(label).Text;
        }

        // Runs the action; each other window it opens is handed to answer (closed when answer is null),
        // and each MessageBox is closed. Returns the last MessageBox's text, or null when none opened.
        public string Dialog(Action action, Action<Form> answer = null)
        {
            string message = null;
            System.Collections.Generic.List<Form> seen = new System.Collections.Generic.List<Form>();
            // Forms open beforehand are never touched.
            foreach (Form form in Application.OpenForms)
                seen.Add(form);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Visible || seen.Contains(form)) continue;
                    seen.Add(form);
                    // A form with a msgbox_text field counts as a message box.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) message = (string)text.GetValue(form);
                    if (text == null && answer != null) answer(form); else form.Close();
                    // Handles one new form per tick.
                    return;
                }
            };
            // Started before the action, because its modal dialog runs its own message loop and
            // the ticks must fire inside it.
            timer.Start();
            action();
            timer.Stop();
            return message;
        }

        // Pumps until the condition holds, for at most the given time.
        public static bool Until(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
                Pump(20);
            // Checked once more, so a condition met at the deadline still counts.
            return condition();
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                // Sleeps so the loop does not spin.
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
