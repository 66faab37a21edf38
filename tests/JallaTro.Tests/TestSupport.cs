/*
 * What the tests share. They run one at a time, because the program keeps its state in statics
 * (FaceConfig.Instance, GlobalHub, EventManager). Each test that talks to the outside starts the
 * stand-in server on a free port with the sample data, points the Graph setting and the web
 * proxy at it, and makes Alice (token-alice) the only, current account. Ui hosts a page in a
 * window and pumps its message loop while it waits; a timer in that loop answers the modal boxes
 * the program shows: message boxes are recorded and answered Yes/OK, other dialogs are handed to
 * Ui.Dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Standins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JallaTro.Tests
{
    public class StandinTest : IDisposable
    {
        protected readonly Standin Server;
        protected readonly Account Alice;

        public StandinTest() : this(null)
        {
        }

        protected StandinTest(string updatesFolder)
        {
            Server = new Standin(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.json"), updatesFolder);
            Server.Start(0);
            Environment.SetEnvironmentVariable("GRAPH_API_URL", "http://127.0.0.1:" + Server.Port + "/");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Server.Port + "/");
            foreach (var field in typeof(EventManager).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                field.SetValue(null, null);
            }
            Alice = new Account { Login = "alice", Password = "token-alice", FacebookId = "100001", Name = "Alice Smith", IsDefault = true };
            FaceConfig.Instance.Accounts = new List<Account> { Alice };
            GlobalHub.Account = Alice;
            Bot.ClearFriends(Alice.Login);
            Ui.Messages.Clear();
            Ui.Dialog = null;
            Ui.Pump();
        }

        public virtual void Dispose()
        {
            Server.Stop();
            GlobalHub.Account = null;
            WebRequest.DefaultWebProxy = null;
        }
    }

    public static class Ui
    {
        /// <summary>The texts of the message boxes shown since the test began.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Answers any other modal dialog (fill it in and close it).</summary>
        public static Action<Form> Dialog;

        [ThreadStatic]
        private static System.Windows.Forms.Timer _timer;

        public static Form Host(Control page)
        {
            var form = new Form { Width = 1000, Height = 700 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Pump();
            return form;
        }

        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump();
                Thread.Sleep(20);
            }
        }

        public static void Pump()
        {
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer { Interval = 50 };
                _timer.Tick += (s, e) => AnswerDialogs();
                _timer.Start();
            }
            Application.DoEvents();
        }

        private static void AnswerDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.DialogResult = DialogResult.Yes;
                }
                else if (Dialog != null)
                {
                    Dialog(form);
                }
            }
        }
    }
}
