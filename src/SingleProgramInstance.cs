/*
 * Detects whether another copy of the program is running by trying to create and own a named mutex
 * at construction, and IsSingleInstance reports the result. When this is not the only copy,
 * RaiseOtherProcess finds another process with the same name. It asks that process through an IPC
 * remoting call to show itself, then restores and focuses its main window. Dispose releases the
 * mutex only if this instance took it.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;


namespace JallaTro
{
    public class SingleProgramInstance : IDisposable
    {
        /// <summary>
        /// Show-command values for the window calls below; SW_RESTORE brings back a minimized
        /// window at its earlier size and position.
        /// </summary>
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOW = 5;
        const int SW_RESTORE = 9;

        Mutex _processSync;
        bool _owned = false;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "IsIconic")]
        private static extern bool IsIconic(IntPtr hWnd);


        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool ShowWindow(IntPtr hwnd, Int32 nCmdShow);

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleProgramInstance()
        {
            // The mutex is named after the assembly, so copies of the same assembly compete for
            // it. _owned is true only for the copy that created it.
            _processSync = new Mutex(true, Assembly.GetExecutingAssembly().GetName().Name, out _owned);
        }

        /// <summary>
        /// Constructor with GUID identifier
        /// </summary>
        /// <param name="identifier"></param>
        public SingleProgramInstance(string identifier)
        {
            _processSync = new Mutex(true, identifier, out _owned);
        }

        ~SingleProgramInstance()
        {
            // The finalizer thread does not own the mutex and cannot release it; the handle is
            // closed, and the mutex is freed when the owning thread ends.
            _processSync.Close();
        }


        public bool IsSingleInstance { get { return _owned; } }


        /// <summary>
        /// Only the first other process found is raised. Any failure of the remoting call is
        /// swallowed, so the window is still restored and brought forward.
        /// </summary>
        public void RaiseOtherProcess()
        {
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            String strModule = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

            foreach (System.Diagnostics.Process otherProcess in System.Diagnostics.Process.GetProcessesByName(strModule))
            {
                if (currentProcess.Id != otherProcess.Id)
                {
                    IntPtr otherProcessHandle = otherProcess.MainWindowHandle;

                    try
                    {
                        Raise();
                    }
                    catch
                    {

                    }
                    ShowWindowAsync(otherProcessHandle, SW_RESTORE);
                    SetForegroundWindow(otherProcessHandle);
                    return;
                }
            }

        }

        /// <summary>
        /// Registers a client IPC channel and maps RObject to the other instance's remoted
        /// endpoint. As a result, the new RObject below is a proxy, and ReqShow runs in the other
        /// process.
        /// </summary>
        internal void Raise()
        {
            IpcChannel clientChannel = new IpcChannel();
            ChannelServices.RegisterChannel(clientChannel);
            WellKnownClientTypeEntry remoteType = new WellKnownClientTypeEntry(typeof(RObject), "ipc://localhost:7123/RObject.rem");
            RemotingConfiguration.RegisterWellKnownClientType(remoteType);
            string objectUri;
            System.Runtime.Remoting.Messaging.IMessageSink messageSink = clientChannel.CreateMessageSink("ipc://localhost:7123/RObject.rem", null, out objectUri);
            RObject rem = new RObject();
            rem.ReqShow();
        }
        /// <summary>
        /// Releases the Mutex
        /// </summary>
        private void Release()
        {
            // Guarded by _owned, so a second Dispose, or a copy that never owned the mutex, does
            // not call ReleaseMutex, which throws for a non-owner.
            if (_owned)
            {
                _processSync.ReleaseMutex();
                _owned = false;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Release();
            // Once the mutex is released, the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
