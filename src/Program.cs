/*
 * Starts the program. Only one instance runs: a second start asks the first, over IPC, to show its
 * window (RObject.ReqShow) and exits. The first instance serves RObject on the port and object name
 * that SingleProgramInstance's client uses, then runs the main window. The "/as" switch, which
 * WindowsStartupUtility writes into the Run entry, starts the window hidden in the tray.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;

namespace JallaTro
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            using (var instance = new SingleProgramInstance())
            {
                if (!instance.IsSingleInstance)
                {
                    instance.RaiseOtherProcess();
                    return;
                }
                if (!RegisterServer())
                {
                    // Where the mutex is not shared between processes (Mono), the taken IPC port
                    // tells that another instance runs; there the other process is not found by
                    // name either, so the IPC call that raises it is made directly.
                    instance.Raise();
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(Array.IndexOf(args, "/as") >= 0));
            }
        }

        private static bool RegisterServer()
        {
            try
            {
                ChannelServices.RegisterChannel(new IpcChannel("localhost:7123"), false);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RObject), "RObject.rem", WellKnownObjectMode.SingleCall);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
