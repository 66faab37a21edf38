/*
 * Licence and trial checks. Check asks the vendor's licence service whether the key stored in
 * FaceConfig is valid and keeps the answer in IsLicensed; no key is made or accepted locally.
 * IsInvalidLicense refuses a feature once the one-month trial since FaceConfig.Start is over and
 * no valid key is known, telling the user and requesting activation. The class lives in JallaTro
 * so that it hides System.ComponentModel.LicenseManager from callers that import that namespace.
 */
using System;
using System.IO;
using System.Net;

namespace JallaTro
{
    public static class LicenseManager
    {
        private const string ServiceUrl = "http://www.vendor.example/license.php";

        private static volatile bool _isLicensed;

        /// <summary>
        /// The result of the last Check; false until Check has run.
        /// </summary>
        public static bool IsLicensed
        {
            get { return _isLicensed; }
        }

        /// <summary>
        /// Re-validates FaceConfig.Instance.License with the service, which answers VALID for a
        /// valid key. An empty key, any other answer or any error means not licensed. Never throws.
        /// </summary>
        public static void Check()
        {
            try
            {
                string key = FaceConfig.Instance.License;
                if (string.IsNullOrWhiteSpace(key))
                {
                    _isLicensed = false;
                    return;
                }
                // The key is tied to the first stored account, as the purchase link is.
                var accounts = FaceConfig.Instance.Accounts;
                string id = accounts != null && accounts.Count > 0
                    ? Uri.EscapeDataString(accounts[0].Login ?? "") + ":" + Uri.EscapeDataString(accounts[0].FacebookId ?? "")
                    : string.Empty;
                string url = ServiceUrl + "?key=" + Uri.EscapeDataString(key) + "&id=" + id;
                // A timeout well below the default 100 s, since startup waits for this answer.
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 15000;
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    _isLicensed = reader.ReadToEnd().Trim() == "VALID";
                }
            }
            catch (Exception)
            {
                _isLicensed = false;
            }
        }

        /// <summary>
        /// True when the feature must be refused: not licensed and the trial month since
        /// FaceConfig.Instance.Start is over. The user is told and activation is requested.
        /// </summary>
        public static bool IsInvalidLicense()
        {
            if (IsLicensed) return false;
            if (DateTime.Today <= FaceConfig.Instance.Start.AddMonths(1)) return false;

            Messages.Error("Your trial period is over. Please activate the program to continue using this feature.");
            EventManager.FireActivationRequest();
            return true;
        }
    }
}
