using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GARVOVAN.Tests
{
    /// <summary>Answers the message boxes that the code under test shows, as a user would.</summary>
    internal static class Dialogs
    {
        /// <summary>Runs the action; when it opens a form of type T, act works it (as a user would).</summary>
        public static void Handle<T>(Action<T> act, Action action) where T : Form
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Runs the action; each message box it shows is answered and its text kept.</summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.DialogResult = answer;
                        form.Close();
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
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }

    /// <summary>A local FTP server (Debian's python3-pyftpdlib) on 127.0.0.1 serving a folder.</summary>
    internal static class FtpServer
    {
        /// <summary>Starts it with a writable login and waits until it takes connections.</summary>
        public static System.Diagnostics.Process Start(string root, int port, string user, string password)
        {
            var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u " + user + " -P " + password + " -d " + root) { UseShellExecute = false, RedirectStandardError = true });
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 15000)
            {
                try
                {
                    using (new System.Net.Sockets.TcpClient("127.0.0.1", port))
                    {
                        return server;
                    }
                }
                catch (System.Net.Sockets.SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new TimeoutException("The FTP server did not start.");
        }
    }
}
