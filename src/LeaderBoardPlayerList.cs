/*
 * Row model for a leaderboard list. The constructor copies the name, country and level text, keeps
 * rating and experience both as ints and as strings, and picks a colour string from the numeric
 * level.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Documents;


namespace Checkers
{
    public class LeaderBoardPlayerList
    {
        public string PlayerNum { get; set; }
        public string PlayerName { get; set; }
        public string PlayerCountry { get; set; }
        public int PlayerRatingInt { get; set; }
        public string PlayerRatingString { get; set; }
        public int PlayerExperienceInt { get; set; }
        public string PlayerExperienceString { get; set; }
        public int PlayerLevelInt { get; set; }
        public string PlayerLevel { get; set; }
        public string PlayerColor { get; set; }
        public string PlayerStatusWeight { get; set; }
        public bool GreyedOut { get; set; }

        /// <summary>
        /// playerscore fills both rating properties; PlayerLevelInt and GreyedOut are not set here,
        /// so they stay 0 and false until assigned.
        /// </summary>
        public LeaderBoardPlayerList(string playernum, string playername, string playercountry,
            int playerscore, string playerlevel, int playerleveli, int playerexperience)
        {
            PlayerNum = playernum;
            PlayerName = playername;
            PlayerLevel = playerlevel;
            PlayerCountry = playercountry;
            PlayerRatingInt = playerscore;
            PlayerRatingString = playerscore.ToString() + "";
            PlayerExperienceInt = playerexperience;
            PlayerExperienceString = playerexperience.ToString() + "";

            // Levels 1–5 share one colour and differ only in the leading alpha byte, CF down to
            // 1F, so higher levels draw fainter. Level 99 gets a separate colour, any other level
            // is fully opaque, and every branch sets Bold.
            switch (playerleveli)
            { 
                case 1:
                    PlayerColor = "#CF4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
                case 2:
                    PlayerColor = "#AF4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
                case 3:
                    PlayerColor = "#7F4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
                case 4:
                    PlayerColor = "#4F4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
                case 5:
                    PlayerColor = "#1F4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
                case 99:
                    PlayerColor = "#AFFF0000";
                    PlayerStatusWeight = "Bold";
                    break;
                default:
                    PlayerColor = "#FF4B2501";
                    PlayerStatusWeight = "Bold";
                    break;
            }
        }


    }
}
