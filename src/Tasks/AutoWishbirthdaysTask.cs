/*
 * Runs forever and, every five minutes, checks each configured account for contacts whose birthday
 * falls today, posting the prepared message on that person's wall. A history entry per profile and
 * year keeps anyone from being greeted twice in the same year. The account's list is saved after
 * each post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JallaTro.Tasks
{
    public class AutoWishbirthdaysTask : ITask
    {
        #region ITask Members

        public void Execute()
        {
            while (true)
            {
                try
                {
                    foreach (var account in FaceConfig.Instance.Accounts.ToArray())
                    {
                        // One account's failure does not skip the accounts after it.
                        try { DoCheck(account); }
                        catch { }
                    }
                }
                catch { }
                // 5 * 60 * 1000 milliseconds gives five minutes between passes.
                Thread.Sleep(5 * 60 * 1000);
            }
        }

        private void DoCheck(Account account)
        {
            AutoBirthDayList lst = AutoBirthDayList.Get(account, null);

            Bot bot = new Bot() { Account = account };
            foreach (var info in lst.List.ToArray())
            {
                if (info.IsIgnored) continue;
                if (string.IsNullOrEmpty(info.Message)) continue;
                // Skips anyone already in this year's history, so later passes on the same day do
                // not repeat the post.
                if (lst.History.Any(h => h.ProfileId == info.ProfileId && DateTime.Today.Year == h.Date.Year)) continue;

                // Only month and day are compared, so the birth year plays no part; a 29 February
                // date matches only in leap years.
                bool isBirthday = (DateTime.Today.Month == info.DOB.Month && DateTime.Today.Day == info.DOB.Day);
                if (isBirthday)
                {
                    bot.PostWall(info.Message, info.ProfileId);
                    var history = new AutoBirthHistory();
                    history.Date = DateTime.Now;
                    history.Message = info.Message;
                    history.ProfileId = info.ProfileId;
                    lst.History.Add(history);
                    // Saving right after each post keeps the history on disk even if a later post
                    // throws.
                    lst.Save(account);
                }
            }
            lst.Save(account);
        }

        #endregion
    }
}
