/*
 * Keeps the backgammon game's settings and board in s between runs, resets the page's controls for
 * a new or resumed game, handles the Back key and undo snapshots, and chooses the computer's
 * moves. MainBoard's BlackPieces and WhitePieces arrays each count from their own side: index 25
 * is the bar, 0 is borne off, and point p of one colour is point 25 - p of the other. To pick a
 * computer move, FindAllMovesAndBestScore runs nested loops over the scratch boards TempBoard to
 * TempBoard4, and StoreMoveAndScore appends each finished sequence and its score to MoveList. Each
 * scratch board is built by CopyFromTo, then MovePiece, then CalculateStats, in that order. The
 * list is cut to the rows that use the most dice, and the index of the best row is returned: Black
 * takes the highest score and White the lowest. The ISS fields are shared by all these methods,
 * and NextTurn in them steps between 1 and 2.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Resources;
using System.Windows.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

using System.IO.IsolatedStorage;
using System.ServiceModel;
using System.Windows.Interop;
using System.Diagnostics.Contracts;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        /// <summary>
        /// Writes the current settings to s and commits them with one Save at the end. It fills in
        /// a player name, a country, a device ID and a seed value only where they are still unset,
        /// so values that already exist are kept. It always writes gamesplayed as 0 and rating as
        /// ISS.ratingDefault, whatever was stored before.
        /// </summary>
        private void SetAndStoreInitialValues()
        {

           
            s.AddOrUpdateValue("Version", VERSION);
            s.AddOrUpdateValue("rating", ISS.ratingDefault); // computer ELO 1000 current

            if (ISS.PlayerName=="")
            {
                Random rnd = new Random();
                // Random.Next() gives a non-negative int, so the name is "Player" followed by
                // digits only.
                ISS.PlayerName = "Player" + rnd.Next().ToString();
                s.AddOrUpdateValue("TagName", ISS.PlayerName);
            }
            if (ISS.CountryName == "")
            {
                ISS.CountryName = ".";
                s.AddOrUpdateValue("Country", ISS.CountryName);
            }
            
            // "x" marks a DeviceId that has not been calculated yet. Once the ID is stored, later
            // calls keep it.
            if (ISS.DeviceId == "x" ) // Calculate device ID
            {
                ISS.DeviceId = CalculateDeviceID();
                s.AddOrUpdateValue("DeviceId", ISS.DeviceId);
            }
            
            s.AddOrUpdateValue("Level", ISS.level); //misc items to store
            s.AddOrUpdateValue("BlackPlyr", ISS.blackplayer);
            s.AddOrUpdateValue("WhitePlyr", ISS.whiteplayer);
            s.AddOrUpdateValue("PlayerColor", ISS.playercolor);
            s.AddOrUpdateValue("NumPlyrs", ISS.numberplayers);
            s.AddOrUpdateValue("IsRatedGame", ISS.IsRatedGame);
            s.AddOrUpdateValue("SoundOnOrOff", ISS.soundOn);
            s.AddOrUpdateValue("HelpOn", ISS.helpOn);
            s.AddOrUpdateValue("Numbering", ISS.numberingOn);
            s.AddOrUpdateValue("FastAnimation", ISS.fastanimationOn);
            s.AddOrUpdateValue("CubeOn", ISS.cubeOn);
            s.AddOrUpdateValue("DiceMode", ISS.dicethrowoption);
            s.AddOrUpdateValue("TypeOfGame", ISS.typeofgame);
            s.AddOrUpdateValue("MatchLength", ISS.matchsetting);
            s.AddOrUpdateValue("JacobyOn", ISS.jacobyOn);
            s.AddOrUpdateValue("gamesplayed", 0);
            // A zero seed is replaced by a value from 1 to 499, because Next's upper bound is
            // exclusive. A nonzero seed is written back unchanged.
            if (ISS.nextrandomnumber == 0)
            {
                ISS.nextrandomnumber = nxtRnd.Next(1, 500);
            }
            s.AddOrUpdateValue("nxtrnd", ISS.nextrandomnumber);
            
            s.Save();
            
            
        }
        /// <summary>
        /// Turns the first 20 bytes of the DeviceUniqueId property into 40 uppercase hex
        /// characters. If the property cannot be read, it returns "RND" followed by a random
        /// non-negative int, so a fallback ID can be told apart from a hardware one.
        /// </summary>
        private string CalculateDeviceID()
        {
            // This deviceID is the only way to know if the user registered with us is the same user connecting now.
            object uniqueid;
            string myDeviceId="";
            if (Microsoft.Phone.Info.DeviceExtendedProperties.TryGetValue("DeviceUniqueId", out uniqueid))
            {
                myDeviceId = "";
                string hex = "0123456789ABCDEF";
                int x;
                int y;
                for (int v = 0; v < 20; v++)
                {
                    // The cast assumes the property value is a byte array of at least 20 bytes.
                    // Each byte is split into its high and low nibble: 0xAB is 171, 171 / 16 = 10
                    // gives "A" and 171 % 16 = 11 gives "B".
                    byte w = Convert.ToByte(((byte[])uniqueid)[v]);
                    x = Convert.ToInt16(w / 16);
                    y = Convert.ToInt16(w % 16);
                    myDeviceId += hex.Substring(x, 1) + hex.Substring(y, 1);
                }
            }
            else
            {
                Random rnd = new Random();
                myDeviceId = "RND" + rnd.Next().ToString();
            }
            return myDeviceId;
        }
        /// <summary>
        /// Puts the ad grid back into its starting state: ads off, AdHeight -80, the grid's top
        /// margin at -80 to match, and the TimeToShowAd counter at zero. Nothing changes when the
        /// grid does not exist.
        /// </summary>
        private void ResetAdControlGrid()
        {
            if (AdControlGrid != null)
            {
                StartShowingAds = false;
                AdHeight = -80;
                AdControlGrid.Margin = new Thickness(160, -80, 0, 0);
                TimeToShowAd = 0;
            }
        }
        /// <summary>
        /// The Back key first closes an open message or the name/country panel. If neither is open,
        /// it returns to the title page. Navigation is cancelled in each of these cases. On the
        /// title page itself, Back is left alone so the app can exit. e may be null when called
        /// directly.
        /// </summary>
        public void StartPage_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MessageGrid.Opacity != 0)
            {
                // A visible OK button means a plain message is showing; otherwise it is a yes/no
                // prompt, and Back answers it as No, so it never resigns a game.
                if (MessageGridButtonOK.Opacity != 0)
                {
                    // The handlers are called with null sender and args, so they must not depend
                    // on either.
                    OKMessageGridButtonClick(null,null);
                }
                else
                {
                    NoMessageGridButtonClick(null,null);
                }
                if (e != null) { e.Cancel = true; }
            }
            else if (PlayerNameCountryGrid.Opacity != 0)
            {
           
                    // Back closes the name/country panel through its OK handler, so whatever OK
                    // does with the entered values also happens on Back.
                    NameCountryOKButtonClick(null,null);
                if (e != null) { e.Cancel = true; }
              
                
            }
            else if (ISS.page_status != PAGE_START) // currently not in title page
            {
                // Cancelling the navigation keeps the app running on the title page instead of
                // leaving it.
                ChangeToPage(PAGE_START); // change to title page
                if (e != null) { e.Cancel = true; }

            }
        }
        /// <summary>
        /// Rebuilds the screen for a game whose state was loaded into ISS and MainBoard. It does
        /// not reset the board or boardstate. CalculateStats runs before DisplayPip and
        /// RedrawBoard, so the pip counts shown match the loaded board.
        /// </summary>
        private void RedrawResumedGame()
        {
            HideStartButton();
            HideInfoPanel();
            TurnOffUnusedGraphs();
            SetUpLevelPlayerText();
            MainBoard.CalculateStats();
            DisplayPip();
            RedrawBoard();

          

            
            // The saved four dice values and the side to move are repainted, so the resumed game
            // shows the roll that was in progress.
            PaintDice(ISS.dice_value[0], ISS.dice_value[1], ISS.dice_value[2], ISS.dice_value[3], ISS.NextTurn, true);
        }
        /// <summary>
        /// Lays out the opening position and saves it through SetUpInitialBoardPosition, clears the
        /// dice and the leftover graphics, and refreshes the labels and pips. boardstate is set
        /// last, so the turn logic only moves on once the board is drawn.
        /// </summary>
        private void StartNewGame()
        {
            SetUpInitialBoardPosition(); // sets up backgammon board

            ISS.startedgame = false; // set 1st throw dice bit right away (opening throw)
            
            

            InitializeDice();
            TurnOffUnusedGraphs();
            SetUpLevelPlayerText();
            MainBoard.CalculateStats();
            DisplayPip();
            RedrawBoard();
            // BOARDSTATE_WAITFORSTARTGAME tells the turn logic that the opening roll is next.
            ISS.boardstate = BOARDSTATE_WAITFORSTARTGAME; // first human chooses move
        }

        /// <summary>
        /// Hides every dice image (four per colour), the move-target and source markers, and the
        /// turn arrows. It also dims and disables the undo/choice button, so the board shows no
        /// leftover state from an earlier turn or game.
        /// </summary>
        private void TurnOffUnusedGraphs()
        {
            // Turn off dice
            BlackDice1.Opacity = BlackDice2.Opacity = BlackDice3.Opacity = BlackDice4.Opacity = 0;
            WhiteDice1.Opacity = WhiteDice2.Opacity = WhiteDice3.Opacity = WhiteDice4.Opacity = 0;

            //Turn off extra ellipses
            TurnOffAllDestinationPoints();
            // Remove the undo buttons
            TurnOffUndoButton();
            // Turn off buttons
            ThrowDiceButton.Opacity = 0;
            // An element at opacity 0 still takes taps in Silverlight, so hit testing is switched
            // off as well, which keeps the hidden throw button from firing.
            ThrowDiceButton.IsHitTestVisible = false;

            TurnOffAllSourcePegs();
            TurnOffAllDestinationPoints();

            WhiteArrowImage.Opacity = BlackArrowImage.Opacity = 0;
        }
        /// <summary>
        /// Dims the button rather than hiding it and blocks taps on it, so it stays visible but
        /// cannot be pressed.
        /// </summary>
        private void TurnOffUndoButton()
        {
            PlayerChoiceButton.Opacity = DIMMED_PIECE_MOVE_OPACITY;
            PlayerChoiceButton.IsHitTestVisible = false; // can't get rid of because we will use same button for choice!
        }
        private void TurnOnUndoButton()
        {
            PlayerChoiceButton.Opacity = 1;
            PlayerChoiceButton.IsHitTestVisible =  true;
        }
        /// <summary>
        /// Records MainBoard, the side to move and all four dice so that RestoreUndoState can
        /// return to this moment. It must be called before the moves that undo should cancel.
        /// </summary>
        private void SaveUndoState()
        {
            CopyFromTo(MainBoard, UndoBoard);
            UndoNextTurn = ISS.NextTurn;
            UndoDice[0] = ISS.dice_value[0];
            UndoDice[1] = ISS.dice_value[1];
            UndoDice[2] = ISS.dice_value[2]; // undoDice is set to 0 after each game.
            UndoDice[3] = ISS.dice_value[3];
        }
        /// <summary>
        /// Reverses SaveUndoState. CopyFromTo also copies pips, RaceGame and the bear-off flags, so
        /// MainBoard's stats are restored without a new CalculateStats.
        /// </summary>
        private void RestoreUndoState()
        {
            CopyFromTo(UndoBoard, MainBoard);
            ISS.NextTurn = UndoNextTurn; // cant throw dice here
            ISS.dice_value[0] = UndoDice[0];
            ISS.dice_value[1] = UndoDice[1];
            ISS.dice_value[2] = UndoDice[2]; // 3rd 4th may be 0 for non-dubs
            ISS.dice_value[3] = UndoDice[3];
            
        }
        private void SetUpLevelPlayerText()
        {
            // The first two tests go on numberplayers. After them, a single-player game is
            // labelled by which colour is human, and a game where neither colour is human only
            // shows an error message.
            if (ISS.numberplayers == NUMBERZERO) // 2 phones
            {
                BlackPlayerPipText.Text = "Phone 1";
                WhitePlayerPipText.Text = "Phone 2";
            }
            else if (ISS.numberplayers == TWOPLAYERS) // two players
            {
                BlackPlayerPipText.Text = "Player 1";
                WhitePlayerPipText.Text = "Player 2";
            }
            else if (ISS.blackplayer == ISS.PLAYER_HUMAN) // 1 player one comp
            {
                BlackPlayerPipText.Text = "Player";
                WhitePlayerPipText.Text = "Phone";
            }
            else if (ISS.whiteplayer == ISS.PLAYER_HUMAN)
            {
                BlackPlayerPipText.Text = "Phone";
                WhitePlayerPipText.Text = "Player";
            }
            else
            {
                MessageBox.Show("SetUpLevelPlayerText error");
            }

            if (ISS.numberplayers == TWOPLAYERS)
            {
                LevelText.Text = "Two player"; // number 2 set if left page 2 without setting level.
            }
            else
            {
                // Levels 2, 3 and 4 have their own names, and level 1 or any other value shows
                // "Easy". Two-player games skip this naming, because their level value means
                // nothing there.
                switch (ISS.level)
                {
                    case 2:
                        LevelText.Text = "Learning";
                        break;
                    case 3:
                        LevelText.Text = "Novice";
                        break;
                    case 4:
                        LevelText.Text = "Intermediate";
                        break;
                    case 1:
                    default:
                        LevelText.Text = "Easy";
                        break;
                }
            }
            
            // Plain backgammon gets no suffix; the two variants append their name to the level
            // text.
            if (ISS.typeofgame == GAME_TYPE_HYPERGAMMON)
            {
                LevelText.Text = LevelText.Text + " Hypergammon";
            }
            else if (ISS.typeofgame == GAME_TYPE_NACKGAMMON)
            {
                LevelText.Text = LevelText.Text + " NackGammon";
            }
        }
        /// <summary>
        /// Clears MainBoard and places the opening checkers for the chosen game type, then saves
        /// the board. Both colours use the same indices, because each array counts points from its
        /// own side.
        /// </summary>
        private void SetUpInitialBoardPosition() // Sets up opeining board position
        {
            MainBoard.InitializeBoard(); // gets rid of any code leftovers from previous games
            if (ISS.typeofgame == GAME_TYPE_BACKGAMMON) // Backgammon
            {
                // 2 + 5 + 3 + 5 = 15 checkers per side.
                MainBoard.BlackPieces[24] = 2; // 15 black pieces on points 24, 13, 8 and 6
                MainBoard.BlackPieces[13] = 5;
                MainBoard.BlackPieces[8] = 3;
                MainBoard.BlackPieces[6] = 5;

                MainBoard.WhitePieces[24] = 2; // 15 white pieces mirroring blacks
                MainBoard.WhitePieces[23] = 0;
                MainBoard.WhitePieces[13] = 5;
                MainBoard.WhitePieces[2] = 0;
                MainBoard.WhitePieces[3] = 0;
                MainBoard.WhitePieces[4] = 0;
                MainBoard.WhitePieces[5] = 0;
                MainBoard.WhitePieces[8] = 3;
                MainBoard.WhitePieces[6] = 5;
            }
            else if (ISS.typeofgame == GAME_TYPE_NACKGAMMON) // Nackgammon
            {
                // 2 + 2 + 4 + 3 + 4 = 15 checkers per side, with two checkers added on point 23.
                MainBoard.BlackPieces[24] = 2; // 15 black pieces on points 24, 23, 13, 8 and 6
                MainBoard.BlackPieces[23] = 2;
                MainBoard.BlackPieces[13] = 4;
                MainBoard.BlackPieces[8] = 3;
                MainBoard.BlackPieces[6] = 4;

                MainBoard.WhitePieces[24] = 2; // 15 white pieces mirroring blacks
                MainBoard.WhitePieces[23] = 2;
                MainBoard.WhitePieces[13] = 4;
                MainBoard.WhitePieces[8] = 3;
                MainBoard.WhitePieces[6] = 4;
            }
            else if (ISS.typeofgame == GAME_TYPE_HYPERGAMMON) // Hypergammon
            {
                // Hypergammon uses three checkers per side, one each on points 24, 23 and 22.
                MainBoard.BlackPieces[24] = 1;
                MainBoard.BlackPieces[23] = 1;
                MainBoard.BlackPieces[22] = 1;
                MainBoard.WhitePieces[24] = 1;
                MainBoard.WhitePieces[23] = 1;
                MainBoard.WhitePieces[22] = 1;
            }
            else
            {
                MessageBox.Show("Error Type of Game");
            }
            // Saving here means a new game's position is written to s before any move is made.
            SaveMainBoardToIsolatedStorage();
        }
        /// <summary>
        /// Encodes each colour as 26 characters, one per index from 0 to 25, with each count looked
        /// up in the letter table. The two keys are written only when the encoding has changed, but
        /// s.Save runs on every call. Each count must be a valid index into letter.
        /// </summary>
        private void SaveMainBoardToIsolatedStorage()
        {
            string tempB = "";
            string tempW = "";
            for (int v = 0; v <= 25; v++) // highest is position 25
            {
                tempB += letter[MainBoard.BlackPieces[v]];
                tempW += letter[MainBoard.WhitePieces[v]];
            }
            // oldboard holds the last encoding written or loaded, black characters followed by
            // white.
            if (tempB + tempW != oldboard) // only save ig has changed
            {
                s.AddOrUpdateValue("B_", tempB);
                s.AddOrUpdateValue("W_", tempW);
                oldboard = tempB + tempW;
            }
            s.Save();
        }
        /// <summary>
        /// Reads the two 26-character strings back into MainBoard. Each character is taken as one
        /// hex digit, 0 to 9 or A to F, giving counts from 0 to 15.
        /// </summary>
        private void LoadMainBoardFromIsolatedStorage()
        {
            string tempB = s.GetValueOrDefault<string>("B_", "x");
            string tempW = s.GetValueOrDefault<string>("W_", "x");

            // A missing key gives the default "x", which is rejected here together with any value
            // whose second character is "x" and any value not exactly 26 long. Padding with a
            // space lets a one-character value reach the length test without Substring failing.
            if (tempB == "x" || (tempW == "x")|| (tempB + " ").Substring(1, 1) == "x" || ( tempW + " ").Substring(1,1) == "x" ||
                tempB.Length != 26 || tempW.Length != 26)
            {
                // On this early failure MainBoard is left untouched, and startedgame is stored as
                // false so that no saved game is taken as in progress.
                MessageBox.Show("Error loading saved board, restart game");
                s.AddOrUpdateValue("startedgame", false);
                s.Save();
                return;
            }
            for (int v = 0; v <= 25; v++) // highest is position 25
            {
                string c = tempB.Substring(v, 1);
                if (c == "A" || c == "B" || c == "C" || c == "D" || c == "E" || c == "F")
                {
                    // A letter is read as base 16, so "C" gives 12.
                    MainBoard.BlackPieces[v] = Convert.ToInt32(c, 16);
                }
                else if (c == "0" || c == "1" || c == "2" || c == "3" || c == "4" || c == "5" || c == "6" || c == "7" || c == "8" || c == "9")
                {
                    MainBoard.BlackPieces[v] = Convert.ToInt16(c);
                }
                else
                {
                    // A character outside the hex digits sets that point to 0, shows the error and
                    // clears startedgame, but the loop goes on and the other points still load.
                    // The message can therefore appear more than once.
                    MainBoard.BlackPieces[v] = 0;
                    MessageBox.Show("Error loading saved board, restart game");
                    s.AddOrUpdateValue("startedgame", false);
                    s.Save();
                }
                c = tempW.Substring(v, 1);
                if (c == "A" || c == "B" || c == "C" || c == "D" || c == "E" || c == "F")
                {
                    MainBoard.WhitePieces[v] = Convert.ToInt32(c, 16);
                }
                else if (c == "0" || c == "1" || c == "2" || c == "3" || c == "4" || c == "5" || c == "6" || c == "7" || c == "8" || c == "9")
                {
                    MainBoard.WhitePieces[v] = Convert.ToInt16(c);
                }
                else
                {
                    MainBoard.WhitePieces[v] = 0;
                    MessageBox.Show("Error loading saved board, restart game");
                    s.AddOrUpdateValue("startedgame", false);
                    s.Save();
                }
            }
            // Writing the loaded strings back and setting oldboard means that a save of the
            // unchanged board right after loading writes no keys.
            if (tempB + tempW != oldboard) // only save ig has changed
            {
                s.AddOrUpdateValue("B_", tempB);
                s.AddOrUpdateValue("W_", tempW);
                oldboard = tempB + tempW;
            }
            s.Save();
        }


        /// <summary>
        /// Plays computer against computer to compare the levels, then shows one result line for
        /// each of the 16 level pairs. Each pair plays 1000 games from the board that was on
        /// MainBoard at entry, and the side that starts alternates from game to game. It leaves
        /// ISS.level, NextTurn, the dice and MainBoard set by the last game.
        /// </summary>
        private void ComputerTurnAutomaticELOTesting()
        {
            int z, y;

            BackgammonBoard RecBoard = new BackgammonBoard();
            int curloop = 0;

            // Each row gives the Black level and then the White level; all 16 pairings of levels 1
            // to 4 are listed.
            int[,] levels = new int[,] { { 1, 1 }, { 1, 2 }, { 1, 3 }, { 1, 4 }, { 2, 1 }, { 2, 2 }, { 2, 3 }, { 2, 4 }, { 3, 1 }, { 3, 2 }, { 3, 3 }, { 3, 4 }, { 4, 1 }, { 4,2 },{ 4, 3 }, {4, 4 } };
            // quick way of changing listing what two levels will play together
            int[,] results = new int[16, 2];
            ISS.NextTurn = ISS.PLAYER_BLACK;
            byte turn = 1;

            // RecBoard keeps the starting position so that every game begins from the same board.
            CopyFromTo(MainBoard, RecBoard);
            string finalstring = "";
            do
            {

                y = 0;
                results[curloop, 1] = 0; // records number of wins
                results[curloop, 0] = 0;
                do
                {

                    CopyFromTo(RecBoard, MainBoard); // Note now MainBoard has new eval copy
                    // turn carries over between games and pairs. It starts at 1 and flips before
                    // each game, so the first game of each pair starts with side 2, and the 1000
                    // games split 500 and 500.
                    if (turn == 1) { turn = 2; }
                    else { turn = 1; }
                    ISS.NextTurn = turn;
                    z = 0; //turns count

                    // repeatedly takes goes until someone wins
                    do
                    {
                        ThrowDice(out ISS.dice_value[0], out ISS.dice_value[1], out ISS.dice_value[2], out ISS.dice_value[3], ISS.NextTurn); // throw dice
                        // The level is set before each search, because StoreMoveAndScore picks its
                        // scoring method from ISS.level.
                        if (ISS.NextTurn == ISS.PLAYER_BLACK) { ISS.level = levels[curloop, 0]; } else { ISS.level = levels[curloop, 1]; }
                        int ic = FindAllMovesAndBestScore(ISS.dice_value, ISS.NextTurn, true);
                        // A result of -1 means no legal move for this roll, so the side passes and
                        // the turn still changes.
                        if (ic >= 0)
                        {
                            MakeComputerMoveAutomaticELOTesting(ic, ISS.NextTurn);
                        }
                        ISS.NextTurn++;
                        if (ISS.NextTurn > 2) { ISS.NextTurn = 1;}
                        MainBoard.CalculateStats();
                      



                        z++;
                    } while (!((MainBoard.BlackPip == 0) | (MainBoard.WhitePip == 0))); // repeatedly take turns until someone wins




                    // A game ends when either pip count reaches 0. Column 0 counts the games where
                    // Black's pip count reached 0, and column 1 counts the rest.
                    if (MainBoard.BlackPip == 0) { results[curloop, 0]++; } else { results[curloop, 1]++; }

                    y++;
                } while (y < 1000);
                // Each line reads as the two levels, then Black's tally and White's tally, for
                // example "1 vs 2 = " followed by the two counts.
                finalstring += levels[curloop, 0].ToString() + " vs " + levels[curloop, 1].ToString() + " = " + results[curloop, 0] + "-" + results[curloop, 1] + "\n";
                curloop++;
            } while (curloop < 16);
            MessageBox.Show(finalstring);


        }
        /// <summary>
        /// Shows the position as text in a message box. Bar counts come first, then 12 rows that
        /// each pair point v with point 25 - v in Black's numbering, then the borne-off counts.
        /// Each cell looks up a glyph from the blackpz and whitepz tables using the count on that
        /// point.
        /// </summary>
        public void ShowDebugBoard()
        {
            string tempstring = "";
            if (MainBoard.BlackPieces[25] != 0)
            {
                tempstring = tempstring + "BBar: " + MainBoard.BlackPieces[25].ToString() + "\n";
            }
            if (MainBoard.WhitePieces[25] != 0)
            {
                tempstring = tempstring + "WBar: " + MainBoard.WhitePieces[25].ToString() + "\n";
            }
            for (int v = 12; v >= 1; v--)
            {
                tempstring = tempstring + NUM[v] + ") ";
                // Black's point v is White's point 25 - v, so the left cell shows Black's checkers
                // if there are any, otherwise White's at the mirrored index, otherwise the empty
                // glyph.
                if (MainBoard.BlackPieces[v] != 0) { tempstring = tempstring + blackpzleft[MainBoard.BlackPieces[v]]; }
                else if (MainBoard.WhitePieces[25 - v] != 0) { tempstring = tempstring + whitepzleft[MainBoard.WhitePieces[25 - v]]; }
                else { tempstring = tempstring + blackpzleft[0]; }
                tempstring = tempstring + " ";
                // The right cell is Black's point 25 - v, which is White's point v, checked the
                // same way.
                if (MainBoard.BlackPieces[25 - v] != 0) { tempstring = tempstring + blackpzright[MainBoard.BlackPieces[25 - v]]; }
                else if (MainBoard.WhitePieces[v] != 0) { tempstring = tempstring + whitepzright[MainBoard.WhitePieces[v]]; }
                else { tempstring = tempstring + blackpzleft[0]; }
                tempstring = tempstring + " (" + NUM[25 - v] + "\n";
            }
            if (MainBoard.BlackPieces[0] != 0)
            {
                tempstring = tempstring + "BOut: " + MainBoard.BlackPieces[0].ToString() + "\n";
            }
            if (MainBoard.WhitePieces[0] != 0)
            {
                tempstring = tempstring + "WOut: " + MainBoard.WhitePieces[0].ToString() + "\n";
            }
            MessageBox.Show(tempstring);


        }


        /// <summary>
        /// Searches and scores every legal play for the current dice and side. It returns the
        /// chosen MoveList row, or -1 when no move is possible.
        /// </summary>
        private int ComputerTurn()
        {

            return FindAllMovesAndBestScore(ISS.dice_value, ISS.NextTurn, true);
        }

        /// <summary>
        /// Both arrows are cleared first, so at most one arrow shows. When help is on, it shows at
        /// dimmed opacity on the side whose turn it is.
        /// </summary>
        private void ShowHelpArrows()
        {
            WhiteArrowImage.Opacity = BlackArrowImage.Opacity = 0;
            if (ISS.helpOn == ISS.YES)
            {
                if (ISS.NextTurn == ISS.PLAYER_BLACK)
                {
                    BlackArrowImage.Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }
                else
                {
                    WhiteArrowImage.Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }
            }
        }
        /// <summary>
        /// Steps NextTurn from 1 to 2 or wraps 2 back to 1, updates the help arrows, and sets
        /// boardstate so that the turn logic next decides who plays.
        /// </summary>
        private void NextTurn()
        {
            
            ISS.NextTurn++;
            if (ISS.NextTurn > 2) { ISS.NextTurn = 1; }

            
            ShowHelpArrows();
            ISS.boardstate = BOARDSTATE_FINDWHOISNEXT;

        }
      
        #region Computer Logic
        /// <summary>
        /// Appends one candidate play to MoveList at row MovesFound, then scores TempBoard, the
        /// position after the play, with the method chosen by ISS.level. MoveList must have room
        /// for every sequence the search can produce, because MovesFound is not bounded here.
        /// </summary>
        private void StoreMoveAndScore(BackgammonBoard TempBoard, int piece1,
            int nummoves1, int piece2, int nummoves2, int piece3, int nummoves3, int piece4, 
            int numoves4,bool racegamebefore,bool alsocalculatescore)
        {
            // Columns 0 to 7 hold up to four (start point, die) pairs in play order, with -1 where
            // a die was not used. Column 8 holds the score.
            MoveListValid[MovesFound] = true;
            MoveList[MovesFound, 0] = piece1;
            MoveList[MovesFound, 1] = nummoves1;
            MoveList[MovesFound, 2] = piece2; // could be -1!
            MoveList[MovesFound, 3] = nummoves2; // could be -1!
            MoveList[MovesFound, 4] = piece3;
            MoveList[MovesFound, 5] = nummoves3;
            MoveList[MovesFound, 6] = piece4;
            MoveList[MovesFound, 7] = numoves4;

            // Without scoring, every row gets 0, so the selection that follows keeps a random tied
            // row.
            if (!alsocalculatescore)
            {
                TempBoard.score = 0;
            }
            else
            {
                switch (ISS.level)
                {
                    case 1:
                        TempBoard.CalculateScoreSuperBasicAlmostRandom();
                        break;
                    case 2:
                        TempBoard.CalculateScoreSuperBasic();
                        break;
                    case 3:
                        TempBoard.CalculateScoreBasic(racegamebefore);
                        break;
                    case 4:
                        TempBoard.CalculateScorePubEval(racegamebefore, ISS.NextTurn);
                        // The pub-eval score is multiplied by 100, which puts level 4 scores on a
                        // different scale from the other levels.
                        TempBoard.score = 100 * TempBoard.score;
                        break;
                    case 5:
                        MessageBox.Show("ErrorLevel1");
                        break;
                    default:
                        MessageBox.Show("ErrorLevel2");
                        break;
                }
            }
            // A scaled level 4 win (99999999 × 100) lies outside int, so it is held at the edge
            // rather than cast, which would turn it into the worst score.
            MoveList[MovesFound, 8] = (int)Math.Max(-999999999, Math.Min(999999999, TempBoard.score));
            // Rows are only ever appended, so callers reset MovesFound to 0 before a new search.
            MovesFound++;
        }
        /// <summary>
        /// Fills MoveList with every play for the dice, keeps only the rows that use the most dice,
        /// and returns the index of the best remaining row. It returns -1 when no checker can move.
        /// Black takes the highest score and White the lowest, and among equal scores a later row
        /// replaces the current choice about half the time.
        /// </summary>
        private int FindAllMovesAndBestScore(int[] dice_value, int turn, bool alsocalculatescore)
        {
            int bestmoveindex = -1;
            MovesFound = 0;

            // With doubles the same die can be used up to four times. Otherwise
            // RecursiveFindNormal runs once for each order of the two dice, so plays that are only
            // possible when the second die is used first are also found.
            if (dice_value[0] == dice_value[1]) // doubles
            {
                RecursiveFindDoubles(dice_value[0], turn, alsocalculatescore);
            }
            else
            {
                RecursiveFindNormal(dice_value[0], dice_value[1], turn, alsocalculatescore);
                RecursiveFindNormal(dice_value[1], dice_value[0], turn, alsocalculatescore);
            }
            if (MovesFound == 0) { return bestmoveindex; }

            // The player must use as many dice as possible, and when only one of two dice can be
            // used, the higher one: the rows that use fewer dice, or the lower die, are dropped.
            int mostdice = 0, highestdie = 0, alldice = (dice_value[0] == dice_value[1]) ? 4 : 2, onboard = 0;
            // Counts the side's checkers on points 1 to 24 plus the bar. DiceUsedInMove compares
            // this count with the number of checkers a row bears off.
            for (int point = 1; point <= 25; point++)
            {
                onboard += (turn == ISS.PLAYER_BLACK) ? MainBoard.BlackPieces[point] : MainBoard.WhitePieces[point];
            }
            for (int v = 0; v < MovesFound; v++)
            {
                mostdice = Math.Max(mostdice, DiceUsedInMove(v, onboard, alldice));
                highestdie = Math.Max(highestdie, MoveList[v, 1]);
            }
            int keptmoves = 0;
            // Rows that pass are copied down to the front of MoveList. For example, with 6-2 where
            // every row moves just one checker, mostdice is 1 and highestdie is 6, so only the
            // rows that use the 6 are kept.
            for (int v = 0; v < MovesFound; v++)
            {
                if (DiceUsedInMove(v, onboard, alldice) == mostdice && (mostdice > 1 || MoveList[v, 1] == highestdie))
                {
                    for (int column = 0; column < 9; column++) { MoveList[keptmoves, column] = MoveList[v, column]; }
                    keptmoves++;
                }
            }
            MovesFound = keptmoves;

            int chooseit = 0;
            
            // Column 8 is compared for the side to move. A tie replaces the current choice when
            // nxtRnd.Next(0, 10) returns 5 to 9, which is half of its ten values.
            if (turn == ISS.PLAYER_BLACK)
            {
                int max = -9999999;
                for (int v = 0; v < MovesFound; v++)
                {
                    if (MoveList[v, 8] > max)
                    {
                        chooseit = v;
                        max = MoveList[v, 8];
                    }
                    else if (MoveList[v, 8] == max)
                    {
                        if (nxtRnd.Next(0, 10) > 4)
                        {
                            chooseit = v;
                            max = MoveList[v, 8];
                        }
                    }
                }
            }
            else if (turn == ISS.PLAYER_WHITE)
            {
                // White keeps the lowest score, so the same scoring serves both sides.
                int min = 9999999;
                for (int v = 0; v < MovesFound; v++)
                {
                    if (MoveList[v, 8] < min)
                    {
                        chooseit = v;
                        min = MoveList[v, 8];
                    }
                    else if (MoveList[v, 8] == min)
                    {
                        if (nxtRnd.Next(0, 10) > 4)
                        {
                            chooseit = v;
                            min = MoveList[v, 8];
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("Error Find Moves 3");
            }


            bestmoveindex = chooseit;

            if (bestmoveindex < 0 | bestmoveindex >= MovesFound) { MessageBox.Show("Bad move chosen"); }


            return bestmoveindex;
        }
        /// <summary>
        /// Counts how many of the row's four pairs were used. A pair counts as a bear-off when its
        /// start point minus its die is 0 or less, the same test MovePiece uses. If the bear-offs
        /// equal the side's checkers left on the board, the row counts as using all the dice (4 for
        /// doubles, 2 otherwise), so a play that ends the game is not dropped for using fewer dice.
        /// </summary>
        private int DiceUsedInMove(int row, int onboard, int alldice)
        {
            int used = 0, borneoff = 0;
            for (int column = 0; column < 8; column += 2)
            {
                if (MoveList[row, column] >= 0) { used++; }
                if (MoveList[row, column] >= 0 && MoveList[row, column] - MoveList[row, column + 1] <= 0) { borneoff++; }
            }
            // A move that bears off the last checkers has used all the dice it could.
            return (borneoff == onboard) ? alldice : used;
        }
        /// <summary>
        /// Nested loops over start points 1 to 25 apply the same die up to four times. Each level
        /// works on its own scratch board: TempBoard after the first move, up to TempBoard4 after
        /// the fourth. A shorter sequence is stored only when no checker can continue from it, so
        /// the list holds only plays that cannot be extended.
        /// </summary>
        private void RecursiveFindDoubles(int d1, int turn, bool alsocalculatescore)
        {
            bool racegamebefore1 = false;
            // Four total recursives, though when a dice value comes out as 0 the recursive ends right away.
            for (int c = 1; c < 26; c++)
            {
                if (CanPieceMove(MainBoard, c, d1, turn))
                {
                    CopyFromTo(MainBoard, TempBoard); // Now tempboard is updated by move 1
                    // The race flag passed with each stored row is the one on the board before
                    // that row's last move.
                    racegamebefore1 = MainBoard.RaceGame; // had to calculate stats/race game BEFORE the move.
                    MovePiece(TempBoard, c, d1, turn);
                    // Stats are recalculated on the moved board before the next level tests it.
                    // CopyFromTo copies the bear-off flags and RaceGame, and CanPieceMove reads
                    // those flags.
                    TempBoard.CalculateStats();
                    int pos2else0 = 0;
                    bool racegamebefore2 = false;
                    for (int d = 1; d < 26; d++)
                    {
                        if (CanPieceMove(TempBoard, d, d1, turn))
                        {
                            CopyFromTo(TempBoard, TempBoard2); // Now TempBoard2 is updated by move 2
                            racegamebefore2 = TempBoard.RaceGame;
                            MovePiece(TempBoard2, d, d1, turn);
                            TempBoard2.CalculateStats();
                            int pos3else0 = 0;
                            bool racegamebefore3 = false;
                            for (int e = 1; e < 26; e++)
                            {
                                if (CanPieceMove(TempBoard2, e, d1, turn))
                                {
                                    CopyFromTo(TempBoard2, TempBoard3); // Now TempBoard3 is updated by move 3
                                    racegamebefore3 = TempBoard2.RaceGame;
                                    MovePiece(TempBoard3, e, d1, turn);
                                    TempBoard3.CalculateStats();
                                    int pos4else0 = 0;
                                    bool racegamebefore4 = false;
                                    for (int f = 1; f < 26; f++)
                                    {
                                        
                                        if (CanPieceMove(TempBoard3, f, d1, turn))
                                        {
                                            CopyFromTo(TempBoard3, TempBoard4); // Now TempBoard4 is updated by move 4
                                            racegamebefore4 = TempBoard3.RaceGame;
                                            MovePiece(TempBoard4, f, d1, turn);
                                            TempBoard4.CalculateStats();
                                            // Storing a four-move row bumps all the shallower
                                            // counters, so none of the boards on its path is also
                                            // stored as a shorter play.
                                            pos4else0++;
                                            pos3else0++;
                                            pos2else0++;
                                            StoreMoveAndScore(TempBoard4, c, d1, d, d1, e, d1, f, d1, racegamebefore4, alsocalculatescore);
                                        }
                                        
                                    }
                                    // Only when no fourth move followed this third one is the
                                    // three-move board stored.
                                    if (pos4else0 == 0) // 4th move not possible, can only use 3 dice.
                                    {
                                        pos3else0++;
                                        pos2else0++;
                                        StoreMoveAndScore(TempBoard3, c, d1, d, d1, e, d1, -1, -1, racegamebefore3, alsocalculatescore);
                                    }
                                }
                            }
                            if (pos3else0 == 0) // 3rd 4th, can only use second dice.
                            {
                                pos2else0++;
                                StoreMoveAndScore(TempBoard2, c, d1, d, d1, -1, -1, -1, -1, racegamebefore2, alsocalculatescore);
                            }
                            
                        }
                    }
                    // Only when no second move was possible after moving from c is the one-move
                    // board stored.
                    if (pos2else0 == 0)
                    {
                        StoreMoveAndScore(TempBoard, c, d1, -1, -1, -1, -1, -1, -1, racegamebefore1, alsocalculatescore);
                    }
                }
            }

        }
        /// <summary>
        /// Plays d1 from every movable point, then d2 from every point of the result. A one-move
        /// row is stored only when no d2 move follows, and FindAllMovesAndBestScore filters such
        /// rows later.
        /// </summary>
        private void RecursiveFindNormal(int d1, int d2, int turn, bool alsocalculatescore)
        {
            bool racegamebefore1 = false; 
            // Only two total recursives.
            for (int c = 1; c < 26; c++)
            {
                if (CanPieceMove(MainBoard, c, d1, turn))
                {

                    CopyFromTo(MainBoard, TempBoard); // Now tempboard is updated by move 1
                    // This is MainBoard's race flag, copied over by CopyFromTo before the move.
                    racegamebefore1 = TempBoard.RaceGame;
                    MovePiece(TempBoard, c, d1, turn);
                    TempBoard.CalculateStats();
                    int pos2else0 = 0;
                    bool racegamebefore2 = false;
                    for (int d = 1; d < 26; d++)
                    {
                        if (CanPieceMove(TempBoard, d, d2, turn))
                        {
                            CopyFromTo(TempBoard, TempBoard2); // Now TempBoard2 is updated by move 2
                            racegamebefore2 = TempBoard2.RaceGame; 
                            MovePiece(TempBoard2, d, d2, turn);
                            TempBoard2.CalculateStats();
                            pos2else0++;
                            // indexes of moves here d2 d1 aren't backwards because we already found indexes of moves
                            StoreMoveAndScore(TempBoard2, c, d1, d, d2, -1, -1, -1, -1, racegamebefore2, alsocalculatescore);
                        }
                    }
                    if (pos2else0 == 0)
                    {
                        StoreMoveAndScore(TempBoard, c, d1, -1, -1, -1, -1, -1, -1, racegamebefore1, alsocalculatescore);
                    }
                }
            }
        }
        /// <summary>
        /// Tests whether the side to move can move one checker from piecenum by dicenum on
        /// EvalBoard. A checker on the bar must enter first, and the target point must not hold two
        /// or more of the opponent's checkers. When the move would reach point 0 or below, it
        /// counts as a bear-off and needs the side's bear-off flag set.
        /// </summary>
        private bool CanPieceMove(BackgammonBoard EvalBoard, int piecenum, int dicenum, int turn)
        // See if a piece in one board (alternately updated as TempBoard TempBoard2 TempBoard3 TempBoard4 )
        // Can move from a position in recursion.
        {

            if (turn == ISS.PLAYER_BLACK) // Black turn
            {
                if (EvalBoard.BlackPieces[piecenum] == 0)
                    return false; // no black pieces here, black can't go here, return false.

                // While the bar is occupied, only index 25 may move.
                if (EvalBoard.BlackPieces[25] != 0 & piecenum != 25) // mandatory tkae off bar.
                    return false; // black has a piece on the bar, this one is not on the bar. skip!

                if (piecenum == 25)
                {
                    // Entering with die d lands on own point 25 - d, which is the opponent's point
                    // d. For example, a 3 is blocked if White holds two checkers on
                    // WhitePieces[3].
                    if (EvalBoard.BlackPieces[25] != 0 & EvalBoard.WhitePieces[dicenum] <= 1)
                        return true;  //black has piece on bar, can enter, since no white on point.
                }
                else
                {
                    if (piecenum - dicenum > 0) // current position minus dice follows the flow of play, so not bearingoff
                    {
                        // The target is own point piecenum - dicenum, which is the opponent's
                        // index 25 minus that. For example, Black from 13 with a 5 lands on 8 and
                        // is checked against WhitePieces[17].
                        if (EvalBoard.BlackPieces[piecenum] != 0 & EvalBoard.WhitePieces[(25 - (piecenum - dicenum))] <= 1)
                        {
                            // target point is void of or has  one white piece on it, 
                            // and black piece not on bar (though that is checked above), black can move.
                            return true;
                        }
                        else
                        {
                            return false; // can't move normally because not BlackReadyForBearoff and can't move another way.
                        }
                    }
                    else // Theoretically this is a bearoff.
                    {
                        if (EvalBoard.BlackReadyForBearoff) // if ready to bear off maybe this is a bearoff away from 0 though
                        {
                            // Finds the highest of points 6 to 1 that still holds one of the
                            // side's checkers.
                            int exactbearoff = 1;
                            // Check for black pieces on the lawn
                            if (EvalBoard.BlackPieces[6] != 0)
                            {
                                exactbearoff = 6;
                            }
                            else if (EvalBoard.BlackPieces[5] != 0)
                            {
                                exactbearoff = 5;
                            }
                            else if (EvalBoard.BlackPieces[4] != 0)
                            {
                                exactbearoff = 4;
                            }
                            else if (EvalBoard.BlackPieces[3] != 0)
                            {
                                exactbearoff = 3;
                            }
                            else if (EvalBoard.BlackPieces[2] != 0)
                            {
                                exactbearoff = 2;
                            }
                            else if (EvalBoard.BlackPieces[1] != 0)
                            {
                                exactbearoff = 1;
                            }
                            else
                            {
                                MessageBox.Show("Error black bearoff complete");
                            }
                            // Bearing off is allowed with an exact die, or with a larger die from
                            // the highest occupied point. With checkers on 4 and 2 and a 6, the
                            // checker on 4 may bear off but the one on 2 may not.
                            if (piecenum == dicenum || exactbearoff <= piecenum)
                            {
                                return true;
                            }

                        }
                    }

                }
            }
            else if (turn == ISS.PLAYER_WHITE) // White turn
            {
                // The same rules as Black's, read through White's own indexing.
                if (EvalBoard.WhitePieces[piecenum] == 0)
                    return false; // no white pieces here, white can't go here, return false.

                if (EvalBoard.WhitePieces[25] != 0 && piecenum != 25) // mandatory tkae off bar.
                    return false;

                if (piecenum == 25)
                {
                    if (EvalBoard.WhitePieces[25] != 0 & EvalBoard.BlackPieces[dicenum] <= 1)
                        return true;
                }
                else
                {
                    if (piecenum - dicenum > 0)
                    {
                        if (EvalBoard.WhitePieces[piecenum] != 0 & EvalBoard.BlackPieces[(25 - (piecenum - dicenum))] <= 1)
                        {
                            // target point is void of or has  one black piece on it, and white piece not on bar (though that is checked above), white can move
                            return true;
                        }
                        else
                        {
                            return false; // can't move normally because not ready to bearoff and can't move another way.
                        }
                    }
                    else // Theoretically this is a bearoff.
                    {
                        if (EvalBoard.WhiteReadyForBearoff) // if ready to bear off maybe this is a bearoff away from 0 though
                        {
                            int exactbearoff = 1;
                            // Check for white pieces on theirs lawn
                            if (EvalBoard.WhitePieces[6] != 0)
                            {
                                exactbearoff = 6;
                            }
                            else if (EvalBoard.WhitePieces[5] != 0)
                            {
                                exactbearoff = 5;
                            }
                            else if (EvalBoard.WhitePieces[4] != 0)
                            {
                                exactbearoff = 4;
                            }
                            else if (EvalBoard.WhitePieces[3] != 0)
                            {
                                exactbearoff = 3;
                            }
                            else if (EvalBoard.WhitePieces[2] != 0)
                            {
                                exactbearoff = 2;
                            }
                            else if (EvalBoard.WhitePieces[1] != 0)
                            {
                                exactbearoff = 1;
                            }
                            else
                            {
                                MessageBox.Show("Error white bearoff complete");
                            }
                            if (piecenum == dicenum || exactbearoff <= piecenum)
                            {
                                return true;
                            }

                        }
                    }

                }
            }
            else { MessageBox.Show("Error CanPieceMove()"); }
            // This is reached when bar entry is blocked, when bear-off is not allowed, or when the
            // turn value is neither side.
            return false; // did not return true means it cant so return false.
        }
        /// <summary>
        /// Copies every point count, the pip counts, the race flag and both bear-off flags, but not
        /// score. The destination's stats are only as current as the source's, until CalculateStats
        /// runs on it.
        /// </summary>
        private void CopyFromTo(BackgammonBoard SourceBoard, BackgammonBoard DestBoard)
        {
            for (int v = 0; v < 26; v++)
            {
                DestBoard.BlackPieces[v] = SourceBoard.BlackPieces[v]; // copy from mainboard to tempboard
                DestBoard.WhitePieces[v] = SourceBoard.WhitePieces[v];
            }
            DestBoard.BlackPip = SourceBoard.BlackPip;
            DestBoard.WhitePip = SourceBoard.WhitePip;
            DestBoard.RaceGame = SourceBoard.RaceGame;
            DestBoard.BlackReadyForBearoff = SourceBoard.BlackReadyForBearoff;
            DestBoard.WhiteReadyForBearoff = SourceBoard.WhiteReadyForBearoff;
        }

        /// <summary>
        /// Moves one checker on EvalBoard without checking legality, so callers test CanPieceMove
        /// first. A result of 0 or below bears the checker off into index 0. A landing on a point
        /// holding one opposing checker sends that checker to the opponent's bar at index 25.
        /// </summary>
        private void MovePiece(BackgammonBoard EvalBoard, int piecenum, int dicenum, int turn) // Actually moves a piece only for computer 
        {
            if (turn == ISS.PLAYER_BLACK) // Black turn
            {
                if (piecenum - dicenum < 1) // theoretically bearing off since they don't follow the normal game rules
                {
                    EvalBoard.BlackPieces[piecenum]--;
                    EvalBoard.BlackPieces[0]++;
                }
                else
                {
                    // For example, Black from 13 with a 5 lands on own point 8, and a single White
                    // checker on WhitePieces[17] goes to WhitePieces[25].
                    EvalBoard.BlackPieces[piecenum]--;
                    EvalBoard.BlackPieces[piecenum - dicenum]++;
                    // Eat a blot
                    if (EvalBoard.WhitePieces[(25 - (piecenum - dicenum))] > 0)
                    {
                        if (EvalBoard.WhitePieces[(25 - (piecenum - dicenum))] > 1)
                        {
                            MessageBox.Show("ERROR black, can't eat 2!");
                        }
                        EvalBoard.WhitePieces[(25 - (piecenum - dicenum))]--;
                        EvalBoard.WhitePieces[25]++;
                    }
                }
            }
            else // White turn
            {
                // White's branch mirrors Black's, bearing off into WhitePieces[0] and hitting into
                // BlackPieces[25].
                if (piecenum - dicenum < 1) // theoretically bearing off since they don't follow the normal game rules
                {
                    EvalBoard.WhitePieces[piecenum]--;
                    EvalBoard.WhitePieces[0]++;
                }
                else
                {
                    EvalBoard.WhitePieces[piecenum]--;
                    EvalBoard.WhitePieces[piecenum - dicenum]++;
                    // Eat a blot
                    if (EvalBoard.BlackPieces[(25 - (piecenum - dicenum))] > 0)
                    {
                        if (EvalBoard.BlackPieces[(25 - (piecenum - dicenum))] > 1)
                        {
                            MessageBox.Show("ERROR white, can't eat 2!");
                        }
                        EvalBoard.BlackPieces[(25 - (piecenum - dicenum))]--;
                        EvalBoard.BlackPieces[25]++;
                    }

                }

            }
        }
        #endregion

    }
   
}
