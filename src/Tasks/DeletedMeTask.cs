/*
 * Compares the stored friends list of GlobalHub.Account with a freshly fetched one. Stored friends
 * that have vanished are marked inactive with a deletion date, and new friends are appended. The
 * list is then saved, and every inactive profile is reported through EventManager.FireDeletedMe,
 * latest deletion first. Any exception reports an empty list instead.
 */
namespace JallaTro.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class DeletedMeTask : ITask
    {
        #region Fields

        /// <summary>
        /// Holds only the profiles that went from active to missing in the latest run, and is
        /// replaced at the start of each check.
        /// </summary>
        public List<Profile> Unfriend = new List<Profile>();

        #endregion Fields

        #region Methods

        public void Execute()
        {
            try
            {
                CheckDeletedFriend(GlobalHub.Account);
            }
            catch
            {
                EventManager.FireDeletedMe(new List<Profile>());
            }
        }

        /// <summary>
        /// Checks the deleted friend.
        /// </summary>
        /// <param name="account">The account.</param>
        private void CheckDeletedFriend(Account account)
        {
            FriendsList list = FriendsList.GetByAccount(account);
            Unfriend = new List<Profile>();

            Bot bot = new Bot();
            bot.Account = account;
            Bot.ClearFriends(account.Login);
            List<Profile> currentFriends = bot.GetFriends();
   
            foreach (Profile profile in list.Friends)
            {
                // Matching uses List.Contains, so it depends on how Profile defines equality.
                if (profile.isActive && currentFriends.Contains(profile) == false)
                {
                    Unfriend.Add(profile);
                }
            }

            foreach (Profile profile in list.Friends)
            {
                bool exist = currentFriends.Contains(profile);

                if (profile.isActive && exist == false)
                {
                    // The date is stamped only on the active-to-missing change, so an already
                    // inactive friend keeps its first date, and a friend who reappears becomes
                    // active again.
                    profile.DeletedDate = DateTime.Now;
                }

                profile.isActive = exist;
            }

            foreach (Profile profile in currentFriends)
            {
                if (list.Friends.Contains(profile))
                {
                    continue;
                }
                profile.isActive = true;
                // A new friend is stored as active with today's date and no time part.
                profile.AddedDate = DateTime.Today;

                list.Friends.Add(profile);
            }

            list.Save(account);

            // This covers every inactive profile ever stored, not only this run's.
            List<Profile> deleted = list.Friends.Where(profile => !profile.isActive).ToList();
            EventManager.FireDeletedMe(deleted.OrderByDescending(s => s.DeletedDate).ToList()); 
        }

        #endregion Methods
    }
}
