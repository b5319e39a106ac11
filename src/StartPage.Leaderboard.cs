/*
 * Runs the start page's leaderboard panel: a name-and-country overlay, saving those values,
 * sending them to the game web service, and filling the leaderboard list from the server's
 * high-score results. The name and country are kept in ISS, written to the settings store s, and
 * then sent through client.UpdateInfo27Async. A leaderboard refresh is requested only when both
 * values look like real entries. LoadCountries must finish first, because country changes are
 * ignored until it sets canmodifycountry. OnGetAllBackgammonPlayersCompleted turns each result
 * into a ranked row, or shows a single placeholder row when there is an error or no results.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Resources;
using Checkers.GameWS;
using Microsoft.Phone.Controls;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        /// <summary>
        /// Closes the overlay that AskForNameAndCountry opened and brings the leaderboard back to
        /// full opacity and input. Only the in-memory ISS.PlayerName is set here; ChangeName_Click
        /// does the settings write and the server update.
        /// </summary>
        void NameCountryOKButtonClick(object sender, RoutedEventArgs e)
        {
            ISS.PlayerName = NameBox.Text;

            PlayerNameCountryGrid.Opacity = 0;
            PlayerNameCountryGrid.IsHitTestVisible = false;

            LeaderboardGrid.IsHitTestVisible = true;
            LeaderboardGrid.Opacity = 1;
            BackButtonMaster.Opacity = 1;

        }

        void AskForNameAndCountryClick(object sender, RoutedEventArgs e)
        {
            AskForNameAndCountry();
        }

        /// <summary>
        /// Shows the name and country overlay on top of the leaderboard, which is dimmed and stops
        /// taking taps until NameCountryOKButtonClick runs.
        /// </summary>
        void AskForNameAndCountry()
        {
            BackButtonMaster.Opacity = 0.5;

            NameBox.Text = ISS.PlayerName;

            PlayerNameCountryGrid.Opacity = 1;
            PlayerNameCountryGrid.IsHitTestVisible = true;

            LeaderboardGrid.Opacity = 0.5;
            LeaderboardGrid.IsHitTestVisible = false;
        }






        void ChangeCountry_Click(object sender, EventArgs e)
        {
            // canmodifycountry stays false until LoadCountries has filled the picker, so selection
            // events raised while the picker is being filled are ignored.
            if (canmodifycountry==false) return;
            if (CountryList == null) return;
            
            String newcountry = ((Countries)CountryListPicker.SelectedItem).CountryName;
            // An unchanged country returns early, so the settings are not saved again and the
            // server is not called again.
            if (newcountry == ISS.CountryName) return;
            ISS.CountryName = newcountry;

            s.AddOrUpdateValue("Country", ISS.CountryName);
            s.Save();

            // The empty catch ignores any exception raised while starting the asynchronous call,
            // and the method goes on.
            try
            {
                client.UpdateInfo27Async(GAME_ID_BACKGAMMON.ToString(), ISS.DeviceId, ISS.CountryName, ISS.PlayerName, 0, ISS.rating, "");
            }
            catch { }

            // Refreshes only when the name is not "" or "." and the country is not "" or "." and
            // the name does not start with "Player". The seven-space padding lets Substring(0, 6)
            // work on short names: "Bob" becomes "Bob   ", which passes, while "Player12" is
            // skipped.
            if (ISS.PlayerName != "" & ISS.PlayerName != "." & ISS.CountryName != "." & ISS.CountryName != "" & (ISS.PlayerName + "       ").Substring(0, 6) != "Player")
            {
                UpdateOnlineScore();
                client.RetrieveHighScoresBackgammonAsync(GAME_ID_BACKGAMMON);
            }
        }

        void ChangeName_Click(object sender, RoutedEventArgs e)
        {
            // Compares the raw box text before cleaning, so an unchanged name costs nothing.
            if (NameBox.Text == ISS.PlayerName) return;
            // An empty name is stored as "." and survives Clean unchanged, and the check below
            // then skips the leaderboard refresh.
            if (NameBox.Text == "") NameBox.Text = ".";

            // The cleaned name is written back to the box so the user sees the same text that is
            // stored.
            NameBox.Text = ISS.PlayerName = Clean(NameBox.Text);
            
            s.AddOrUpdateValue("TagName", ISS.PlayerName);
            s.Save();

            try
            {
                client.UpdateInfo27Async(GAME_ID_BACKGAMMON.ToString(), ISS.DeviceId, ISS.CountryName, ISS.PlayerName, 0, ISS.rating, "");
            }
            catch { }

            if (ISS.PlayerName != "" & ISS.PlayerName != "." & ISS.CountryName != "." & ISS.CountryName != "" & (ISS.PlayerName + "       ").Substring(0, 6) != "Player")
            {
                UpdateOnlineScore();
                client.RetrieveHighScoresBackgammonAsync(GAME_ID_BACKGAMMON);
            }
        }

        /// <summary>
        /// Hides the reload button so it cannot be pressed twice.
        /// OnGetAllBackgammonPlayersCompleted shows it again when the reply arrives.
        /// </summary>
        void ReloadLeaderboardClick(object sender, RoutedEventArgs e)
        {
            ReloadLeaderboardButton.Opacity = 0;
            ReloadLeaderboardButton.IsHitTestVisible = false;
            LoadingLeaderBoardWarning.Opacity = 1;
            LoadingLeaderBoardWarning.Text = "Loading Leaderboard";
            client.RetrieveHighScoresBackgammonAsync(GAME_ID_BACKGAMMON);
        }





        /// <summary>
        /// Keeps ASCII letters, digits and the listed punctuation and space, and turns each other
        /// character into "_", so the length never changes. For example, "Ann@Bo" becomes "Ann_Bo".
        /// A character stored as two UTF-16 units becomes two underscores.
        /// </summary>
        string Clean(string inputtext)
        {
            string cleantext = "";
            for (int i2 = 0; i2 < inputtext.Length; i2++)
            {
                string thischar = inputtext.Substring(i2, 1);

                // These are ordinal comparisons, so only the ASCII letters and digits fall inside
                // A–Z, a–z and 0–9, whatever the current culture's sort order.
                if ((string.CompareOrdinal(thischar, "A") >= 0 & string.CompareOrdinal(thischar, "Z") <= 0) |
                    (string.CompareOrdinal(thischar, "a") >= 0 & string.CompareOrdinal(thischar, "z") <= 0) |
                    (string.CompareOrdinal(thischar, "0") >= 0 & string.CompareOrdinal(thischar, "9") <= 0) |
                    ((thischar == "_") | (thischar == "-") | (thischar == ".") | (thischar == "(") | (thischar == ")") | (thischar == "!") | (thischar == "#") | (thischar == " ")))
                {
                    cleantext = cleantext + thischar;
                }
                else
                {
                    cleantext = cleantext + "_";
                }
            }
            return cleantext;
        }

        void LoadCountries()
        {
            // The parsing and the picker update are queued on the UI thread because they touch
            // CountryListPicker.
            this.Dispatcher.BeginInvoke(delegate()
            {
                List<Countries> listnames = new List<Countries>();

                StreamResourceInfo countryfile = System.Windows.Application.GetResourceStream(new Uri("Data/Countries.xml", UriKind.Relative));
                System.IO.StreamReader countryreader = new System.IO.StreamReader(countryfile.Stream);

                // CountryList keeps the raw lines. ChangeCountry_Click uses it only to check that
                // loading has happened.
                CountryList = countryreader.ReadToEnd().Split('\n');
                countryreader.Dispose();

                foreach (String thiscountry in CountryList)
                {
                    // Each line is expected to look like "code, name". The "\r" is removed, the
                    // part before the comma is read as the code, and the name starts two
                    // characters after the comma, which skips the comma and one space. For
                    // example, "12, Name\r" gives 12 and "Name".
                    string thiscountrycleaned = thiscountry.Replace("\r", "");
                    int commapos = thiscountrycleaned.IndexOf(',');
                    int countrycode = int.Parse(thiscountrycleaned.Remove(commapos));
                    string countryname = thiscountrycleaned.Substring(commapos + 2);
                    listnames.Add(new Countries(countryname, countrycode));
                }

                CountryListPicker.ItemsSource = listnames;

                // Selects the saved country, matching by name. If no name matches, nothing is
                // selected.
                foreach (Countries listedcountry in listnames)
                {
                    if (listedcountry.CountryName == ISS.CountryName)
                    {
                        CountryListPicker.SelectedItem = listedcountry;
                    }
                }

                // Set last, so ChangeCountry_Click does nothing until the list and the selection
                // are in place.
                canmodifycountry = true;
            });
        }




        /// <summary>
        /// The get all backgammon players for leaderboard panel.
        /// </summary>
        void OnGetAllBackgammonPlayersCompleted(object sender, Checkers.GameWS.RetrieveHighScoresBackgammonCompletedEventArgs e)
        {
            try
            {
                this.Dispatcher.BeginInvoke(delegate()
                {
                    // On a network error a single placeholder row replaces the list, and the
                    // reload button is offered again.
                    if (e.Error != null)
                    {
                        ReloadLeaderboardButton.Opacity = 1;
                        ReloadLeaderboardButton.IsHitTestVisible = true;

                        leaderboardList.Clear();

                        leaderboardList.Add(new LeaderBoardPlayerList("", "", "(Try again later)", 0, "*** Network Error ***", 99, 0));
                        // Setting ItemsSource to null before assigning the same list again makes
                        // the control read the list again, because the list object itself does not
                        // change.
                        LeaderboardList.ItemsSource = null;
                        LeaderboardList.ItemsSource = leaderboardList;

                        return;
                    }

                    leaderboardList.Clear();
                    LeaderboardList.ItemsSource = null;

                    int numplayersreturned = e.Result.Length;
                    if (numplayersreturned > 0)
                    {
                        for (int i1 = 0; i1 < numplayersreturned; i1++)
                        {
                            String newcountry = e.Result[i1].Country;
                            int Experience = e.Result[i1].Experience;
                            String LevelText = e.Result[i1].LevelText;
                            int Rating = e.Result[i1].Rating;
                            String UserName = e.Result[i1].UserName;

                            // Higher ratings get lower image numbers: 1004 gives 5, 1005 gives 4,
                            // 1099 gives 3, 1199 gives 2, and 1200 or more gives 1.
                            int LevelImageNumber = 5;
                            if (Rating < 1005) LevelImageNumber = 5;
                            else if (Rating < 1050) LevelImageNumber = 4;
                            else if (Rating < 1100) LevelImageNumber = 3;
                            else if (Rating < 1200) LevelImageNumber = 2;
                            else LevelImageNumber = 1;


                            // The rank is the 1-based position in the server's result order, so
                            // the first result is shown as "1".
                            leaderboardList.Add(new LeaderBoardPlayerList((i1 + 1).ToString(), UserName, newcountry, Rating, LevelText, LevelImageNumber, Experience));
                        }
                        LeaderboardList.ItemsSource = null;
                        LeaderboardList.ItemsSource = leaderboardList;
                    }
                    else
                    {
                        leaderboardList.Clear();
                        leaderboardList.Add(new LeaderBoardPlayerList("", "", "(Try again later)", 0, "*** No players found ***", 99, 0));
                        LeaderboardList.ItemsSource = null;
                        LeaderboardList.ItemsSource = leaderboardList;
                    }

                });
            }
            catch { }
            // These lines run right after the delegate is queued and are not covered by the try,
            // so the reload button and loading message are reset and leaderboardloaded is set
            // whatever the outcome.
            ReloadLeaderboardButton.Opacity = 1;
            ReloadLeaderboardButton.IsHitTestVisible = true;
            LoadingLeaderBoardWarning.Opacity = 0;
            leaderboardloaded = true;
        }
    }
}
