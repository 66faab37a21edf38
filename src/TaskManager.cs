/*
 * Keeps a single shared instance of each task in static readonly fields, so all callers use the
 * same task objects and their state, such as DeletedMeTask.Unfriend.
 */
using System.Windows.Forms;
using JallaTro.Tasks;

namespace JallaTro
{
    public class TaskManager
    {
        public static readonly DeletedMeTask DeletedMeTask = new DeletedMeTask();
        public static readonly BreakupCheckerTask BreakupCheckerTask = new BreakupCheckerTask();
        public static readonly CrushCheckerTask CrushCheckerTask = new CrushCheckerTask();
        public static readonly AutoUpdateStatusTask AutoStatusTask = new AutoUpdateStatusTask();
    }
}
