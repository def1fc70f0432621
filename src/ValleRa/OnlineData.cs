/*
 * Fetches install and version details with an asynchronous WebClient read and exposes them as
 * read-only properties. The response is accepted only if its first line matches a random _key
 * drawn at construction; the following lines are then read in a fixed order. A failure, a key
 * mismatch or a cancellation resets the version, file count and base-game values through
 * _ClearOnlineData. LoginOnline starts a request, CancelLogin abandons it, and results arrive
 * later in LoginEventHandler.
 */
using System;
using System.Net;
using System.IO;

using ValleRa.Math;

namespace ValleRa
{
    public class OnlineData
    {
        private const string _web_install_url = "https://store.example/web_install.php";

        /// <summary>
        /// Random value that the response's first line must equal; it stays fixed for the lifetime
        /// of this object.
        /// </summary>
        private int _key;
        /// <summary>
        /// Set by CancelLogin so that a completion which still arrives is ignored.
        /// </summary>
        private bool _cancelled;

        private WebClient _web_client;

        public OnlineData()
        {
            _key = ValleRa.Math.Random.GetRandom(999);

            _ClearOnlineData();

            _cancelled = false;
        }

        // Read-Only Access
        public string VersionText { get; private set; }
        public int VersionNumber { get; private set; }
        public int MinUpgradeVersion { get; private set; }

        public int NumInstallFiles { get; private set; }

        public string PreInstall { get; private set; }
        public string CoreInstall { get; private set; }
        public string PostInstall { get; private set; }

        public bool HasBaseGame { get; private set; }

        // Private Methods

        private void _ClearOnlineData()
        {
            VersionText = null;
            VersionNumber = 0;

            NumInstallFiles = 0;

            HasBaseGame = false;

            _web_client = null;
        }

        public bool CheckConnection()
        {
            return true;
        }

        /// <summary>
        /// Clears earlier results first, so the properties read null or 0 until the handler
        /// succeeds; exceptions while starting the request are swallowed.
        /// </summary>
        public void LoginOnline()
        {
            _ClearOnlineData();

            _cancelled = false;

            _web_client = new WebClient();

            Uri webAddress = new Uri(_web_install_url);
            try {
                _web_client.OpenReadCompleted += new OpenReadCompletedEventHandler(LoginEventHandler);
                _web_client.OpenReadAsync(webAddress);
            }
            catch {
            }
        }

        public void CancelLogin()
        {
            _cancelled = true;

            if (_web_client != null) {
                _web_client.OpenReadCompleted -= new OpenReadCompletedEventHandler(LoginEventHandler);
                _web_client.CancelAsync();
            }

            _ClearOnlineData();
        }

        /// <summary>
        /// Reading e.Result throws if the request failed or was cancelled, and both nested catches
        /// swallow errors. invalidLogin stays true, and the data is cleared, unless every line up
        /// to the file count parsed.
        /// </summary>
        void LoginEventHandler(System.Object sender, OpenReadCompletedEventArgs e)
        {
            if (!_cancelled) {
                bool invalidLogin = true;

                try {
                    Stream data = e.Result;

                    using (StreamReader reader = new StreamReader(data)) {
                        try {
                            string key = reader.ReadLine();
                            if (!String.IsNullOrEmpty(key)) {
                                int keyCheck = Convert.ToInt32(key);
                                if (keyCheck == _key) {
                                    // Line order after the key: version number, version text,
                                    // minimum upgrade version, the pre-, core- and post-install
                                    // strings, then the install file count. Convert.ToInt32 throws
                                    // on non-numeric lines.
                                    VersionNumber = Convert.ToInt32(reader.ReadLine());
                                    VersionText = reader.ReadLine();
                                    MinUpgradeVersion = Convert.ToInt32(reader.ReadLine());

                                    PreInstall = reader.ReadLine();
                                    CoreInstall = reader.ReadLine();
                                    PostInstall = reader.ReadLine();

                                    NumInstallFiles = Convert.ToInt32(reader.ReadLine());
                                    
                                    invalidLogin = false;
                                }
                            }
                        }
                        catch {
                        }
                    }
                    if (data != null)
                    {
                        data.Close();
                    }
                }
                catch {
                }

                if (invalidLogin) {
                    _ClearOnlineData();
                }
            }
        }
    }
}
