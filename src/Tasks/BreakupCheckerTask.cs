/*
 * Walks every watched profile of Account, which must be assigned before Execute, fetches each
 * one's current status and records a history entry, newest first, whenever that status differs
 * from the stored one. Both lists are saved once after the loop, then only this run's new entries
 * go to EventManager.FireBreakup. Any failure outside the per-profile fetch fires it with null
 * instead.
 */
using JallaTro.Tasks;
using System;
using System.Collections.Generic;
namespace JallaTro.Tasks
{
    public class BreakupCheckerTask : ITask
    {
        #region Properties

        private Account account;
        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        #endregion

        #region Methods

        public void Execute()
        {
            try
            {
                BreakupList breakupList = BreakupList.Get(Account);
                BreakupHistoryList historyList = BreakupHistoryList.Get(Account);
                List<BreakupHistory> newlyAdded = new List<BreakupHistory>();
                
                foreach (Profile profile in breakupList.List)
                {
                    // A separate Bot is created for each profile, each bound to the same account.
                    Bot bot = new Bot();
                    bot.Account = Account;

                    string newStatus = "";
                    try
                    {
                        profile.CheckedDate = DateTime.Now;
                        newStatus = bot.GetStatusByProfileWithError(profile.Id);
                    }
                    catch (Exception)
                    {
                        // A failed fetch skips the profile and keeps its stored status, so it is
                        // compared again next run, though its CheckedDate was already updated.
                        continue;
                    }

                    // The comparison is an exact string match; for example, "Single" becoming
                    // "Married" adds one entry that holds both values.
                    if (newStatus != profile.Status)
                    {
                        var history =
                            new BreakupHistory
                                {
                                    Date = DateTime.Now,
                                    ProfileId = profile.Id,
                                    ProfileName = profile.Name,
                                    OldStatus = profile.Status,
                                    NewStatus = newStatus
                                };
                        historyList.List.Insert(0, history);
                        newlyAdded.Add(history);
                    }

                    profile.CheckedDate = DateTime.Now;
                    profile.Status = newStatus;
                }

                // Saving comes only after the loop, so an exception raised mid-loop outside the
                // fetch saves neither list.
                breakupList.Save(Account);
                historyList.Save(Account);

                EventManager.FireBreakup(newlyAdded);
            }
            catch { EventManager.FireBreakup(null); }
        }

        #endregion
    }
}
