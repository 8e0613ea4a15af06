using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Every test uses the one install folder beside the program, so none runs beside another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace bookdataCopy.Tests
{
    /// <summary>
    /// Drives the program as a user does: Form1 shown, its controls clicked, and each modal
    /// message box or dialog answered from a timer while it is open (ShowDialog blocks).
    /// </summary>
    static class Ui
    {
        /// <summary>The Bookdata folder beside the program, as Form1 computes it.</summary>
        public static readonly string BookdataFolder = Path.Combine(Application.StartupPath, "Bookdata");

        /// <summary>"Ver." + the program's product version, with no commit hash.</summary>
        public static readonly string Version = "Ver." + FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).ProductVersion;

        public static Form1 ShowForm1()
        {
            Directory.CreateDirectory(BookdataFolder);
            var form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Runs action and returns each message box it showed as "caption: text", closing it.
        /// Another modal dialog is handed to dialog, and closed when dialog returns or fails.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> dialog = null)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(f.Text + ": " + Get<string>(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (dialog != null)
                    {
                        timer.Stop();
                        try
                        {
                            dialog(f);
                        }
                        finally
                        {
                            f.Close();
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
