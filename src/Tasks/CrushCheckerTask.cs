/*
 * Downloads crush data for one account from a web service and adds the profiles not yet listed,
 * filling in each one's profile and status through the Bot. It then saves the list and reports the
 * new people through an event; any failure reports null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;


namespace JallaTro.Tasks
{
    public class CrushCheckerTask : ITask
    {
        private Account _account;

        public Account Account
        {
            get { return _account; }
            set { _account = value; }
        }
        #region ITask Members

        public void Execute()
        {
            try
            {
                CrushList list = CrushList.Get(this.Account);
                List<Profile> newPeople = new List<Profile>();
                WebClient client = new WebClient();
                String strRet = client.DownloadString("http://crushservice.example/GetCrush.aspx?id=" + this.Account.FacebookId);
                // The reply is pipe-separated: the first field is the total count, and each later
                // field is a profile id. Example: "3|111|222" sets TotalCrushes to 3 and checks
                // ids 111 and 222.
                String[] strResult = strRet.Split('|');
                list.TotalCrushes = int.Parse(strResult[0]);

                Bot bot = new Bot();
                bot.Account = this.Account;

                for (int i = 1; i < strResult.Length; i++)
                {
                    string profileId = strResult[i].Trim();
                    // The account's own id is skipped, and ids already in list.Me are not fetched
                    // again.
                    if (profileId == this.Account.FacebookId) continue;
                    var shouldAdd = list.Me.Where(x => x.Id == profileId).Count() == 0;
                    if (shouldAdd)
                    {
                        var person = bot.GetProfileById(profileId);
                        person.Status = bot.GetStatusByProfile(profileId);
                        newPeople.Add(person);
                    }
                }

                // New profiles are gathered first and added only after every lookup succeeds, so a
                // failed lookup leaves list.Me unchanged and nothing is saved.
                foreach (var person in newPeople)
                {
                    list.Me.Add(person);
                }
                list.Save(this.Account);
                EventManager.FireCrush(newPeople);
            }
            catch
            {
                // A null argument marks a failed check, as distinct from an empty list when the
                // check succeeded with nobody new.
                EventManager.FireCrush(null);
            }
        }
        #endregion
    }
}
