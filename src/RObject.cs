/*
 * The object a second start of the program calls over IPC (see SingleProgramInstance.Raise) so
 * that the first instance shows itself. ReqShow runs on a remoting thread of the first instance
 * and hands the work to the UI thread of the main form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace JallaTro
{
    public class RObject : MarshalByRefObject
    {
        /// <summary>
        /// Restores the main form if minimized, shows it and brings it to the front. Does nothing
        /// when no form with a window handle is open.
        /// </summary>
        public void ReqShow()
        {
            Form form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
            if (form == null || !form.IsHandleCreated) return;

            form.BeginInvoke(new MethodInvoker(delegate
            {
                if (form.WindowState == FormWindowState.Minimized)
                    form.WindowState = FormWindowState.Normal;
                form.Show();
                form.Activate();
                form.BringToFront();
            }));
        }
    }
}
