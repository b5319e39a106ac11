/*
 * Gathers app-wide state as static members: integer codes for yes/no, player kinds and colours,
 * and, for each persisted setting, a storage key, a default and a static field for the live value.
 * An instance wraps the application's IsolatedStorageSettings, kept in a static field.
 * Constructing any ISS therefore makes AddOrUpdateValue, GetValueOrDefault and Save usable on
 * every instance. Values are written with AddOrUpdateValue, read back typed with GetValueOrDefault
 * using the matching key and default, and persisted by Save. BackgammonBoard reads typeofgame and
 * the colour codes from here.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;

namespace Checkers
{
    /// <summary>
    /// ISS = internal storage shortcut, this is a custom collection of the most commonly used material
    /// </summary>
    public class ISS{

        /// <summary>
        ///  loadedisolatedstorage gets set when return from obscuring window (adapts, settings, upgrades page etc..)
        /// </summary>
        public static bool loadedisolatedstorage = false;
        public static string AppVersion;
        /// <summary>
        /// Toggles such as soundOn hold these ints rather than bools, 1 for on and 2 for off.
        /// </summary>
        public const int YES = 1;
        public const int NO = 2;
        public const int PLAYER_HUMAN = 1;
        public const int PLAYER_PHONE = 2;
        /// <summary>
        /// Turn codes compared by BackgammonBoard's PubEval scoring; they share the values 1 and 2
        /// with the human and phone codes.
        /// </summary>
        public const int PLAYER_BLACK = 1;
        public const int PLAYER_WHITE = 2;

        /// <summary>
        /// Each setting below follows this pattern: a key name for storage, a default for
        /// GetValueOrDefault, and a static field for the current value.
        /// </summary>
        public const string ratingKeyName = "rating";
        public const int ratingDefault = 1000;
        public static int rating;

        public const string PlayerNameKeyName = "TagName";
        public const string PlayerNameDefault = "";
        public static string PlayerName;

        public const string CountryKeyName = "Country";
        public const string CountryDefault = "";
        public static string CountryName;

        public const string DeviceIdKeyName = "DeviceId";
        public const string DeviceIdDefault = "x";
        public static string DeviceId;

        public const string PlayingLevelKeyName = "Level";
        public const int PlayingLevelDefault = 3;
        public static int level;  

        public const string blackplayerKeyName = "BlackPlyr";
        public const int blackplayerDefault = 1;
        public static int blackplayer;

        public const string whiteplayerKeyName = "WhitePlyr";
        public const int whiteplayerDefault = 2;
        public static int whiteplayer;

        /// <summary>
        /// /// LOCAL VALUE ONLY, WHICH PIECES YOU ARE PLAYING
        /// </summary>
        public const string playercolorKeyName = "PlayerColor";
        public const int playercolorDefault = 1;
        public static int playercolor;

        public const string numberplayersKeyName = "NumPlyrs";
        public const int numberplayersDefault = 1;
        public static int numberplayers;

        /// <summary>
        /// /// SET IT GAME IS WHOLLY COMPUTER CONTROLLED, THIS OVERRIDES THE OTHER SETTING
        /// </summary>
        public const string IsRatedGameKeyName = "IsRatedGame";
        public const bool IsRatedGameDefault = true;
        public static bool IsRatedGame;

        public const string soundOnKeyName = "SoundOnOrOff";
        public const int soundOnDefault = ISS.YES; //1 yes //2 no
        public static int soundOn;

        public const string helpOnKeyName = "HelpOn";
        public const int helpOnDefault = ISS.YES;
        public static int helpOn;

        public const string NumberingKeyName = "Numbering";
        public const int NumberingDefault = ISS.YES;
        public static int numberingOn;

        public const string fastanimationOnKeyName = "FastAnimation";
        public const int fastanimationOnDefault = ISS.NO;
        public static int fastanimationOn;

        public const string cubeOnKeyName = "CubeOn";
        public const int cubeOnDefault = ISS.NO;
        public static int cubeOn;

        public const string dicethrowKeyName = "DiceMode";
        public const int dicethrowDefault= ISS.YES;
        public static int dicethrowoption;
        public static int[] dice_value = new int[4];

        public const string typeofgameKeyName = "TypeOfGame";
        public const int typeofgameDefault = 1;
        /// <summary>
        /// Indexes BackgammonBoard's per-game checker counts, so it must stay within 0–3; the
        /// default 1 selects 15 checkers.
        /// </summary>
        public static int typeofgame;

        public const string matchsettingKeyName = "MatchLength";
        public const int matchsettingDefault = 1;
        public static int matchsetting;

        public const string jacobyOnKeyName = "JacobyOn";
        public const int jacobyOnDefault = ISS.NO;
        public static int jacobyOn;

        public const string gamesplayedKeyName = "gamesplayed";
        public const int gamesplayedDefault = 0;
        public static int gamesplayed;

        public const string firsttimerunKeyName = "1strun";
        public const int firsttimerunDefault = 0;
        public static int firsttimerun;

        public const string nextrandomnumberKeyName ="nxtrnd";
        public const int  nextrandomnumberDefault=0;
        public static int nextrandomnumber;

        public const string startedgameKeyName="startedgame";
        public const bool startedgameDefault=false;
        public static bool startedgame;

        public const string NextTurnKeyName="nxtturn";
        public const int NextTurnDefault=0;
        public static int NextTurn;

        public const string boardstateKeyName="boardstate";
        public const int boardstateDefault=1; //0 = in train mode, 1 = in game mode 
        public static int boardstate;

        public const string page_statusKeyName = "pagestatus";
        public const byte page_statusDefault = 1; //STAND UP by default (as opposed to 2 which is sit down).
        public static byte page_status;

        public const string IsTrialKeyName = "istrial";
        public const bool IsTrialDefault = false;
        public static bool IsTrial;

        public const string balanceddoublesKeyName = "doublebalance";
        public const int balanceddoublesDefault = 0;
        public static int balanceofdoublesinthisgame;

        public const string dice_valueKeyName = "dice";
        public const int dice_valueDefault = 0;

        public const string MainBoardKeyNameBlack = "B_";
        public const string MainBoardKeyNameWhite = "W_";
        /// <summary>
        /// 26 characters long, the same as the number of slots in each board array.
        /// </summary>
        public const string MainBoardDefault = "xxxxxxxxxxxxxxxxxxxxxxxxxx";

        /// <summary>
        /// 4 × 3 tables of counters, all zero until assigned.
        /// </summary>
        public static int[,] wongames = new int[4,3];
        public static int[,] lostgames = new int[4,3];

        public const string wonKeyName = "LW";
        public const string lostKeyName = "LL";
        public const int wongamesDefault = 0;
        public const int lostgamesDefault = 0;

        private static IsolatedStorageSettings isolatedStore;

        /// <summary>
        /// Any exception is swallowed and isolatedStore keeps its previous value, which is null if
        /// it was never set.
        /// </summary>
        public ISS()
        {
            try
            {
                isolatedStore = IsolatedStorageSettings.ApplicationSettings;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns true when it writes. A missing key makes the indexer throw KeyNotFoundException
        /// or ArgumentException, and the value is then added. Any other exception, such as a null
        /// store, is swallowed and yields false.
        /// </summary>
        public bool AddOrUpdateValue(string Key, Object value)
        {
            bool valueChanged = false;
            try
            {
                if(isolatedStore[Key]!=value)
                {
                    isolatedStore[Key]=value;
                    valueChanged=true;
                }
                
            }
            catch (KeyNotFoundException)
            {
                isolatedStore.Add(Key, value);
                valueChanged = true;
            }
            catch (ArgumentException )
            {
                isolatedStore.Add(Key, value);
                valueChanged = true;
            }

            catch (Exception )
            {

            }

            return valueChanged;
        }
        

        // NOTE - valueType tMUST MATCH VALUE TYPE OF STORED ITEM.
        public valueType GetValueOrDefault<valueType>(string Key, valueType defaultValue)
        {
            // A missing key returns defaultValue. A stored value of another type throws
            // InvalidCastException to the caller, and a null store throws as well.
            try
            { 
                return (valueType)isolatedStore[Key];
            }
            catch(KeyNotFoundException)
            {
                return defaultValue;
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Persists the settings dictionary; throws if no constructor ever set the store.
        /// </summary>
        public void Save()
        {
            isolatedStore.Save();
        }
    }
}
