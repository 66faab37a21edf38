/*
 * Posts each scheduled status whose time has come and records the post in that item's log. The
 * list is saved after every post, so a later run sees the log and does not post the same slot
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JallaTro.Tasks
{
    public class AutoUpdateStatusTask : ITask
    {
        private StatusInfoList _list;

        public StatusInfoList List
        {
            get { return _list; }
            set { _list = value; }
        }

        #region ITask Members

        public void Execute()
        {
            if (List == null) return;
            if (List.List == null) return;

            // Iterates over a copy, so the list can change during the loop without breaking
            // enumeration.
            foreach (var statusInfo in List.List.ToArray())
            {
                if (statusInfo.IsTimeToRun())
                {
                    // Single throws unless exactly one configured account has this login, and that
                    // exception leaves Execute.
                    Bot bot = new Bot() { Account = FaceConfig.Instance.Accounts.Where(a => a.Login == statusInfo.AccountId).Single() };
                    bot.SetStatus(statusInfo.Status);
                    StatusInfoLog log = new StatusInfoLog() { Date = DateTime.Now, Status = statusInfo.Status, AccountId = statusInfo.AccountId };
                    log.Id = statusInfo.Id;

                    statusInfo.AddLog(log);

                    // One-off items are marked expired after posting; daily items stay active and
                    // are held back only by their log.
                    if (statusInfo.Date != null)
                    {
                        statusInfo.IsExpired = true;
                    }
                    try
                    {
                        // A failed save is ignored, so the post is still announced, and the
                        // in-memory log still blocks a repeat.
                        List.Save();
                    }
                    catch
                    {
                    }

                    EventManager.FireAutoStatusPosted();
                }
            }
        }
        #endregion
    }
}
