using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarbeLor.Tests
{
    /// <summary>
    /// Drives the main window as a user would: answers file dialogs with the given paths and
    /// closes message boxes, keeping their texts.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string ProgramFolder
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>
        /// A main window as Program makes it, shown, with no settings left by an earlier test
        /// unless keepSettings.
        /// </summary>
        public static MainForm NewMainForm(bool keepSettings = false)
        {
            if (!keepSettings)
            {
                File.Delete(Path.Combine(ProgramFolder, "GarbeLor.cfgu"));
                File.Delete(Path.Combine(ProgramFolder, "GarbeLor.netdev"));
            }
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A main window with a configuration started by File > New.
        /// </summary>
        public static MainForm NewMainFormWithNewLoad()
        {
            MainForm form = NewMainForm();
            Answering(() => Click(form, "fileNewToolStripMenuItem"), TempFile());
            return form;
        }

        public static Device.Device DeviceOf(MainForm form)
        {
            return Get<Device.Device>(form, "device");
        }

        /// <summary>
        /// The view a tab button shows.
        /// </summary>
        public static T ViewOf<T>(MainForm form, string tabButton)
        {
            return (T)Get<ToolStripButton>(form, tabButton).Tag;
        }

        /// <summary>
        /// Works a form of type T, such as a modal dialog, once it is open.
        /// </summary>
        public static void WhenOpen<T>(Action<T> handle) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T)
                    {
                        timer.Dispose();
                        handle((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo fi = type.GetField(field, Any);
                if (fi != null)
                    return (T)fi.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static void Click(object target, string item)
        {
            Get<ToolStripItem>(target, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action, answering each file dialog it opens with the next of files and closing
        /// each message box with its first button. Returns the message box texts.
        /// </summary>
        public static List<string> Answering(Action action, params string[] files)
        {
            List<string> messages = new List<string>();
            Queue<string> answers = new Queue<string>(files);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open.Add(f);
                foreach (Form f in open)
                {
                    string type = f.GetType().FullName;
                    if (type.EndsWith("MessageBoxForm"))
                    {
                        messages.Add(Get<string>(f, "msgbox_text"));
                        Get<Button[]>(f, "buttons")[0].PerformClick();
                    }
                    else if (type.EndsWith("DialogForm") && (answers.Count > 0))
                    {
                        object dialog = Get<object>(f, "owner");
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = answers.Dequeue();
                        Get<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(200);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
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

        public static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && (DateTime.Now < end))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        public static string TempFile(string extension = ".hzn")
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }
    }
}
