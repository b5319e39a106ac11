/*
 * Keeps the end-of-game bookkeeping and page navigation for a backgammon game page. Wins and
 * losses in one-player backgammon are counted per level and result type in isolated storage. Rated
 * games also move a logistic expected-score rating, which is submitted to an online leaderboard.
 * ChangeToPage hides every page grid, then shows one and persists the page number, and the title
 * page's buttons switch between resume/resign and new game depending on whether a scored game is
 * in progress. A sliding message grid and an info panel are driven by step and direction fields
 * that these methods set. LoadAllIsolatedStorage restores settings, and also the board, dice and
 * turn when a game was in progress, while LoadAndShowScore pushes the stored tallies into the
 * statistics text blocks.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
using Microsoft.Phone.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Tasks;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {

        /// <summary>
        /// Resigns a scored game in progress: records a plain loss at the current level, clears the
        /// started flag and returns to the title page. Because the flag is cleared, that page then
        /// offers New Game and dims Resume.
        /// </summary>
        private void ForceLoss()
        {
            // For an unscored game nothing is recorded or changed apart from the error box.
            if (IsThisGameScored() == false)
            {
                MessageBox.Show("game not scored error-forceloss");
                return;
            }

            // Type 0 is the plain result column; LoadAndShowScore labels 1 as gammon and 2 as
            // backgammon. The returned rating text is not used here.
            this.AddLose(ISS.level, 0);
            
            ISS.startedgame = false; 
            // Saved before the page change, so ChangeToPage's title branch and any later restart
            // both see the game as over.
            s.AddOrUpdateValue("startedgame", ISS.startedgame);
            s.Save();

            ChangeToPage(PAGE_START);
        }

        /// <summary>
        /// Records a win and returns the text appended to the result message: " by +6." for a
        /// six-point gain, or "" when the rating did not move, which includes every unscored game.
        /// level is 1-based and typeofwin is the result column 0..2.
        /// </summary>
        private string AddWin(int level, int typeofwin)
        {
            int ratingincreased;
            ratingincreased = 0;

            // Tallies and games played count for every one-player backgammon game, rated or not,
            // including levels that never change the rating.
            if ( ISS.typeofgame == GAME_TYPE_BACKGAMMON & ISS.numberplayers==NUMBERONE)
            {
                // The count is raised before UpdateRating runs, and UpdateRating subtracts one
                // again to get the games played before this one.
                ISS.gamesplayed += 1; s.AddOrUpdateValue("gamesplayed", ISS.gamesplayed);
                // The key joins the zero-based level and the result type. For example, level 3
                // with a gammon writes "LW21", the same key LoadAndShowScore reads. A level
                // outside 1..4 or a type outside 0..2 falls outside the array.
                ISS.wongames[level-1, typeofwin] += 1; s.AddOrUpdateValue("LW" + (level-1).ToString() + typeofwin.ToString(), ISS.wongames[level-1, typeofwin]);
                s.Save();
                
            }

            // IsThisGameScored includes the same one-player backgammon test as the block above, so
            // a scored game always has its games-played count already raised.
            if (IsThisGameScored())
            {
                ratingincreased = UpdateRating(level, typeofwin, "win");
                UpdateOnlineScore();
            }
            // Queued on the dispatcher, so the statistics are reloaded after this handler
            // finishes, by which point the tallies and the rating have both been saved.
            Dispatcher.BeginInvoke(() =>
            {
                LoadAndShowScore();
            });

            if (ratingincreased == 0)
                return "";
            return " by +" + ratingincreased.ToString() + ".";
        }

        /// <summary>
        /// Mirror of AddWin for a defeat. No plus sign is added because the value is already
        /// negative, so a 13-point drop gives " by -13.".
        /// </summary>
        private string AddLose(int level, int typeofwin)
        {
            int ratingdropped;
            ratingdropped = 0;

            if (ISS.typeofgame == GAME_TYPE_BACKGAMMON & ISS.numberplayers == NUMBERONE)
            {
                ISS.gamesplayed += 1; s.AddOrUpdateValue("gamesplayed", ISS.gamesplayed);
                // Keys are "LL" plus the zero-based level and the type, matching those
                // LoadAndShowScore reads.
                ISS.lostgames[level-1, typeofwin] += 1; s.AddOrUpdateValue("LL" + (level - 1).ToString() + typeofwin.ToString(), ISS.lostgames[level-1, typeofwin]);
                s.Save();                
            }


            if (IsThisGameScored())
            {
                ratingdropped = UpdateRating(level, typeofwin, "lose");
                UpdateOnlineScore();
            }
            Dispatcher.BeginInvoke(() =>
            {
                LoadAndShowScore();
            });

            if (ratingdropped == 0)
                return "";
            return " by " + ratingdropped.ToString() + ".";
        }

        /// <summary>
        /// Sends the rating, games played and the rank name from GimmeLevelString through the
        /// asynchronous service call. Only an exception thrown while starting the call is
        /// swallowed; the result of the call is not examined here.
        /// </summary>
        private void UpdateOnlineScore()
        {
            try
            {
                client.SubmitHighScoreAdvancedBackgammonAsync(GAME_ID_BACKGAMMON.ToString(), ISS.DeviceId, ISS.PlayerName, ISS.CountryName, ISS.rating, ISS.gamesplayed,GimmeLevelString(ISS.rating),VERSION);
            }
            catch
            {
                //do nothing
            }
        }

        /// <summary>
        /// Applies one result to ISS.rating, saves it and returns the whole-point change. The
        /// program's rating comes from a fixed table indexed by level, so level must be 1..4, and
        /// level 1 plays as rating 0.
        /// </summary>
        private int UpdateRating(int level, int typeofwin, string winorlose)
        {
            double[] levelratings = new double[4]{   0.000,  550.000, 1150.000, 1500.000};
            
            double algorithmictype;
            double ratingofprogram;
            double previoushumanrating;
            double previousprogramrating;
            double gamesplayed;
            double kfactor;
            double p1distance;
            double p1ratio;
            double p2ratio;
            double humanreward;

            algorithmictype = 1;
            ratingofprogram = levelratings[level-1];
            previoushumanrating = ISS.rating;
            // ISS.gamesplayed was already raised for this game by AddWin or AddLose, so this is
            // the count before it.
            gamesplayed = ISS.gamesplayed-1;

            // K shrinks with experience. With 0 prior games it is 5 - 1/100 = 4.99, with 150 it is
            // 5 - 1.51 = 3.49, and from 399 games on it stays at the floor of 1.
            kfactor = Math.Max(1, 5 - (gamesplayed + algorithmictype) / 100);

            // Only the human rating is ever stored; the program side is read fresh from the table
            // on every call.
            previousprogramrating = ratingofprogram;

            // Only the size of the gap enters the expected score; which side is stronger is
            // decided below by comparing the two ratings.
            p1distance = Math.Abs(previoushumanrating - previousprogramrating);

            // p1ratio is the expected score of the lower-rated side. Example: a gap of 600 gives
            // 1/(10^0.3+1), about 0.33, so p2ratio is about 0.67. Equal ratings give 0.5.
            p1ratio = 1 / (Math.Pow(10, p1distance * Math.Sqrt(algorithmictype) / 2000) + 1);
            p2ratio = 1 - p1ratio;

            humanreward = 0;
            
            // A favourite who wins gains the small share (p1ratio) and loses the large share
            // (p2ratio) on defeat. An underdog is treated the other way round. Example: with K=5
            // and a 600-point gap, the favourite wins about 4*5*0.33 = 6 and loses about 13.
            if ((previoushumanrating >= previousprogramrating) & (winorlose == "win"))
            {
                // Example: equal ratings of 1150 with K 4.99 give 4 * 4.99 * 0.5 = 9.98.
                humanreward =  4 * kfactor * Math.Sqrt(algorithmictype) * (p1ratio);
            }
            else if ((previoushumanrating >= previousprogramrating) & (winorlose == "lose"))
            {
                humanreward = -(4 * kfactor * Math.Sqrt(algorithmictype) * (p2ratio));
            }
            else if ((previoushumanrating < previousprogramrating) & (winorlose == "win"))
            {
                humanreward =  4 * kfactor * Math.Sqrt(algorithmictype) * (p2ratio);
            }
            else if ((previoushumanrating < previousprogramrating) & (winorlose == "lose"))
            {
                humanreward = -(4 * kfactor * Math.Sqrt(algorithmictype) * (p1ratio));
            }
            else
            {
                // Reached only when winorlose is neither "win" nor "lose", or a rating comparison
                // fails. The reward stays 0 and the rating is saved unchanged.
                MessageBox.Show("error updaterating: p1(" + previoushumanrating + ") p2(" + previousprogramrating + ") winlose (" + winorlose + ")");
            }

            // The cast truncates toward zero, so 9.98 becomes 9 and -13.4 becomes -13. The same
            // truncated value is returned, so the message always matches the stored change.
            ISS.rating = ISS.rating + (int)humanreward;
            s.AddOrUpdateValue("rating", ISS.rating);
            s.Save();

            return (int)humanreward;
        }

        


        //ANIMATIONS
        private void DimCurrentPage(double destopacity)
        {
            // Fades or restores the page grid that is showing. ChangeToPage leaves hidden grids at
            // opacity 0, so only the visible page is touched. Any value other than exactly 1 also
            // stops the page from taking taps, which keeps input on the message grid while the
            // page is dimmed.
            bool ishittestvisible;
            if (destopacity == 1)
                ishittestvisible = true; else ishittestvisible = false;

            // A grid at opacity 0 is hidden; giving it a non-zero value would make it show
            // through, so it is skipped.
            if (GameGrid.Opacity != 0)
            {
                GameGrid.Opacity = destopacity;
                GameGrid.IsHitTestVisible = ishittestvisible;
            }
            if (StartGrid.Opacity != 0)
            {
                StartGrid.Opacity = destopacity;
                StartGrid.IsHitTestVisible = ishittestvisible;
            }
            if (AboutGrid.Opacity != 0)
            {
                AboutGrid.Opacity = destopacity;
                AboutGrid.IsHitTestVisible = ishittestvisible;
            }
            if (SettingsGrid.Opacity != 0)
            {
                SettingsGrid.Opacity = destopacity;
                SettingsGrid.IsHitTestVisible = ishittestvisible;
            }
            if (LeaderboardGrid.Opacity != 0)
            {
                LeaderboardGrid.Opacity = destopacity;
                LeaderboardGrid.IsHitTestVisible = ishittestvisible;
            }
            if (MyStatisticsGrid.Opacity != 0)
            {
                MyStatisticsGrid.Opacity = destopacity;
                MyStatisticsGrid.IsHitTestVisible = ishittestvisible;
            }

        }

        /// <summary>
        /// Every page grid is first made transparent, untappable, collapsed and shifted 799 pixels
        /// right, then the chosen one is brought back to opacity 1 at margin 0. The page number is
        /// persisted so that a resumed session can restore it.
        /// </summary>
        private void ChangeToPage(byte page) //1= title 3=board
        {
            //IMPORTANT: WHEN YOU CHANGE PAGES, YOU HAVE TO HIDE THE REST!!!

            Thickness myThickness0 = new Thickness(0, 0, 0, 0);
            Thickness myThickness1 = new Thickness(799, 0, 0, 0);


            ResetAdControlGrid();

            GameGrid.Opacity = 0;
            GameGrid.IsHitTestVisible = false;
            GameGrid.Visibility = Visibility.Collapsed;
            GameGrid.Margin = myThickness1;

            StartGrid.Opacity = 0;
            StartGrid.IsHitTestVisible = false;
            StartGrid.Visibility = Visibility.Collapsed;
            StartGrid.Margin = myThickness1;

            AboutGrid.Opacity = 0;
            AboutGrid.IsHitTestVisible = false;
            AboutGrid.Visibility = Visibility.Collapsed;
            AboutGrid.Margin = myThickness1;

            SettingsGrid.Opacity = 0;
            SettingsGrid.IsHitTestVisible = false;
            SettingsGrid.Visibility = Visibility.Collapsed;
            SettingsGrid.Margin = myThickness1;

            LeaderboardGrid.Opacity = 0;
            LeaderboardGrid.IsHitTestVisible = false;
            LeaderboardGrid.Visibility = Visibility.Collapsed;
            LeaderboardGrid.Margin = myThickness1;

            MyStatisticsGrid.Opacity = 0;
            MyStatisticsGrid.IsHitTestVisible = false;
            MyStatisticsGrid.Visibility = Visibility.Collapsed;
            MyStatisticsGrid.Margin = myThickness1;          

            // The back button is turned on for every page; only the title branch turns it off
            // again.
            TurnOnBackButton();

            // The background picture shows behind the menu pages and is hidden on both board
            // pages.
            BackgroundImage.Opacity = 1;

            // Saved before the switch, so even an unknown page number is stored. In that case
            // every grid stays hidden after the error box.
            ISS.page_status = page;
            s.AddOrUpdateValue("pagestatus", ISS.page_status);
            s.Save();

            switch (page)
            {
                case PAGE_NEWGAME: //board
                    GameGrid.Opacity = 1;
                    GameGrid.IsHitTestVisible = true;
                    GameGrid.Visibility = Visibility.Visible;
                    GameGrid.Margin = myThickness0;
                    // Only a new game calls StartNewGame; resuming keeps the board state already
                    // held in ISS.
                    StartNewGame();
                    BackgroundImage.Opacity = 0;
                    break;

                case PAGE_RESUMEGAME: //board: resume game
                    GameGrid.Opacity = 1;
                    GameGrid.IsHitTestVisible = true;
                    GameGrid.Visibility = Visibility.Visible;
                    GameGrid.Margin = myThickness0;
                    BackgroundImage.Opacity = 0;
                    break;

                case PAGE_START: //title
                    {

                        // The title page is the top of the navigation, so it has no on-screen back
                        // button.
                        TurnOffBackButton();

                        StartGrid.Opacity = 1;
                        StartGrid.IsHitTestVisible = true;
                        StartGrid.Visibility = Visibility.Visible;
                        StartGrid.Margin = myThickness0;

                        // Resume is offered only for a started game that is not in BOARDSTATE_ENDGAME
                        // or the result screen. For a scored game the second button becomes a
                        // resignation, which counts as a loss.
                        if (ISS.startedgame == true & ISS.boardstate != BOARDSTATE_ENDGAME & ISS.boardstate!= BOARDSTATE_SHOWRESULT)
                        {
                            Buttonresume.Opacity = 1;
                            Buttonresume.IsHitTestVisible = true;

                            if (IsThisGameScored() == true)
                            {
                                ResumeGameText.Text = "Resume Game";
                                NewScoredGameButton.Content = "RESIGN";
                                NewScoredGameButtonOutline.Stroke = RedOutlineButtonBrush;
                                NewScoredGameButtonOutline.Opacity = 1;
                                ScoredGameText.Text= "Resign current game";                     
                            }
                            else
                            {
                                ResumeGameText.Text = "Resume";
                                NewScoredGameButton.Content = "END Game";
                                ScoredGameText.Text = "End current game";
                                NewScoredGameButtonOutline.Stroke = RedOutlineButtonBrush;
                                NewScoredGameButtonOutline.Opacity = 1;
                                ScoredGameText.Foreground = WhiteTextBrush;
                            }
                        }
                        else
                        {
                            // With no resumable game, Resume is faded and untappable. The second
                            // button then starts a new game, with its red outline hidden.
                            Buttonresume.Opacity = 0.1;
                            Buttonresume.IsHitTestVisible = false;
                            ResumeGameText.Text = "";

                            NewScoredGameButton.Content = "New Game";
                            if (this.IsThisGameScored() == true)
                                ScoredGameText.Text = "Start game";
                            else
                                ScoredGameText.Text = "Start game";

                            NewScoredGameButtonOutline.Opacity = 0;
                            ScoredGameText.Foreground = WhiteTextBrush;
                        }

                        break;
                    }

                case PAGE_ABOUT:
                    AboutGrid.Opacity = 1;
                    AboutGrid.IsHitTestVisible = true;
                    AboutGrid.Visibility = Visibility.Visible;
                    AboutGrid.Margin = myThickness0;
                    break;

                case PAGE_SETTINGS:
                    SettingsGrid.Opacity = 1;
                    SettingsGrid.IsHitTestVisible = true;
                    SettingsGrid.Visibility = Visibility.Visible;
                    SettingsGrid.Margin = myThickness0;
                    break;

                case PAGE_LEADERBOARD:
                    LeaderboardGrid.Opacity = 1;
                    LeaderboardGrid.IsHitTestVisible = true;
                    LeaderboardGrid.Visibility = Visibility.Visible;
                    LeaderboardGrid.Margin = myThickness0;
                    // The leaderboard is loaded again each time this page is opened.
                    LoadLeaderboard();
                    break;

                case PAGE_MYSTATISTICS:
                    MyStatisticsGrid.Opacity = 1;
                    MyStatisticsGrid.IsHitTestVisible = true;
                    MyStatisticsGrid.Visibility = Visibility.Visible;
                    MyStatisticsGrid.Margin = myThickness0;
                    break;
                default:
                    MessageBox.Show("Error changetopage()");
                    break;
            }//endswitch


        }

        private void TurnOnBackButton()
        {
            // Opacity and hit testing change together, so a hidden back button cannot be tapped.
            BackButtonMaster.Opacity = 1;
            BackButtonMaster.IsHitTestVisible = true;
        }

        private void TurnOffBackButton()
        {
            BackButtonMaster.Opacity = 0;
            BackButtonMaster.IsHitTestVisible = false;
        }

        /// <summary>
        /// Handler for the title page's second button, whose caption ChangeToPage sets. With a game
        /// in progress it ends or resigns that game; otherwise it opens the board with a new game.
        /// </summary>
        private void PlayNewScoredClick(object sender, RoutedEventArgs e)
        {
            // A game in BOARDSTATE_ENDGAME counts as finished, so a tap then goes straight to a
            // new game.
            if (ISS.startedgame == true & ISS.boardstate != BOARDSTATE_ENDGAME)
            {
                if (IsThisGameScored() == false)
                {
                    // An unscored game is simply dropped, with no loss, no tally and no dialog,
                    // and the title page then offers New Game.
                    ISS.startedgame = false; s.AddOrUpdateValue("startedgame", ISS.startedgame);
                    s.Save();
                    ChangeToPage(PAGE_START);
                    return;
                }

                // In this dialog "Yes" runs ForceLoss (see YesMessageGridButtonClick) and "No" only
                // closes the dialog.
                StartShowMessageGrid("\n\r Are you sure you want to resign?\n\r\n\rThis will count as a loss in your rating", 28, 2);
            }
            else
            {
                // ChangeToPage calls StartNewGame itself for PAGE_NEWGAME.
                ChangeToPage(PAGE_NEWGAME);
            }
        }

        /// <summary>
        /// A game changes the rating only when all four tests hold: it is marked rated, is
        /// backgammon, is above EASYLEVEL and has one human player. AddWin, AddLose, ForceLoss,
        /// PlayNewScoredClick and the title page all rely on this test.
        /// </summary>
        public bool IsThisGameScored()
        {
            bool thisgameisscored;
            thisgameisscored = false;

            if ((ISS.IsRatedGame) & ISS.typeofgame == GAME_TYPE_BACKGAMMON & ISS.level > EASYLEVEL & ISS.numberplayers == NUMBERONE)
                thisgameisscored = true;

            return thisgameisscored;
        }


        //MESSAGEGRID
        private void YesMessageGridButtonClick(object sender, RoutedEventArgs e)
        {
            // The Yes button always goes to ForceLoss, whatever two-button message is showing.
            // ForceLoss already switches to the title page behind the dialog, so the hide call
            // here only starts the slide-down.
            ForceLoss();
            StartHideMessageGrid();
        }

        private void NoMessageGridButtonClick(object sender, RoutedEventArgs e)
        {
            StartHideMessageGrid();
        }


        #region Miscallaneous methods
        private void CheckersAdClick(object sender, RoutedEventArgs e)
        {
            // Opens a Marketplace search in the Applications category for another game; the two
            // similar handlers below differ only in the search terms.
            MarketplaceSearchTask marketPlaceSearchTask = new MarketplaceSearchTask()
            {
                ContentType = MarketplaceContentType.Applications,
                SearchTerms = "Checkers Pro"
            };

            marketPlaceSearchTask.Show();
        }

        private void BuyAppAdClick(object sender, RoutedEventArgs e)
        {
            MarketplaceSearchTask marketPlaceSearchTask = new MarketplaceSearchTask()
            {
                ContentType = MarketplaceContentType.Applications,
                SearchTerms = "Backgammon Pro"
            };

            marketPlaceSearchTask.Show();
        }

        private void ReversiAdClick(object sender, RoutedEventArgs e)
        {
            MarketplaceSearchTask marketPlaceSearchTask = new MarketplaceSearchTask()
            {

                ContentType = MarketplaceContentType.Applications,
                SearchTerms = "Reversi Pro"
            };

            marketPlaceSearchTask.Show();
        }


        private void ResumePlayClick(object sender, RoutedEventArgs e)
        {
            // Resuming only shows the board again; the game state in ISS is left as it is.
            ChangeToPage(PAGE_RESUMEGAME);
        }

        private void SettingsClick(object sender, RoutedEventArgs e)
        {
            // The settings controls are filled from ISS before the page becomes visible.
            LoadSettingsIntoSettingsPage();
            ChangeToPage(PAGE_SETTINGS);
        }

        private void AboutClick(object sender, RoutedEventArgs e)
        {
            ChangeToPage(PAGE_ABOUT);
        }

        private void MyStatisticsClick(object sender, RoutedEventArgs e)
        {
            ChangeToPage(PAGE_MYSTATISTICS);
        }

        private void TopHighScoresClick(object sender, RoutedEventArgs e)
        {
            ChangeToPage(PAGE_LEADERBOARD);
        }

        private void ILikeItClick(object sender, RoutedEventArgs e)
        {
            // Opens the store review page for this app.
            MarketplaceReviewTask marketplaceReviewTask = new MarketplaceReviewTask();
            marketplaceReviewTask.Show();
        }

        private void SupportClick(object sender, RoutedEventArgs e)
        {
            // Opens the support page in the phone browser; the two handlers below open the rules
            // and rating-explanation pages the same way.
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            webBrowserTask.URL = "http://gamesupport.example/backgammon";
            webBrowserTask.Show();
        }

        private void HowToPlayClick(object sender, RoutedEventArgs e)
        {
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            webBrowserTask.URL = "http://en.wikipedia.org/wiki/Backgammon";
            webBrowserTask.Show();
        }

        private void HowAreScoresCalculatedClick(object sender, RoutedEventArgs e)
        {
            WebBrowserTask webBrowserTask = new WebBrowserTask();

            webBrowserTask.URL = "http://gamesupport.example/2011/07/10/backgammonrating/";
            webBrowserTask.Show();
        }

        private void GetMoreGamesButtonClick(object sender, RoutedEventArgs e)
        {
            MarketplaceSearchTask marketPlaceSearchTask = new MarketplaceSearchTask()
            {

                ContentType = MarketplaceContentType.Applications,
                SearchTerms = "Talsarex Solbebex"
            };

            marketPlaceSearchTask.Show();
        }



    
        #endregion


        //STARTPAGE
        private void StartGameClick(object sender, RoutedEventArgs e)
        {
            // Dispatches on the caption that ShowStartButton last put on the board's start button.
            // Each branch calls TimerTick directly, so the game reacts at once instead of waiting
            // for the next timer tick.
            if (StartText1.Text == "Start Game")
            {
                // Starting a game marks the board page as the one to restore and sets startedgame,
                // so ForceLoss, the title page and LoadAllIsolatedStorage treat the game as in
                // progress. The new board state is set in memory only.
                ISS.page_status = PAGE_RESUMEGAME;
                s.AddOrUpdateValue("pagestatus", ISS.page_status);

                ISS.boardstate = BOARDSTATE_THROWINITIALDICE;
                ISS.startedgame = true;

                s.AddOrUpdateValue("startedgame", ISS.startedgame);
                s.Save();

                HideInfoPanel();
                TimerTick(null, null);
                return;
            }

            if (StartText1.Text == "Pass")
            {
                // "Pass" and "Phone Pass" take the same path: the turn is handed over through
                // NextTurn and the button is hidden.
                this.NextTurn();
                this.HideStartButton();
                HideInfoPanel();
                TimerTick(null, null);
                return;
            }

            if (StartText1.Text == "Phone Pass")
            {
                this.NextTurn();
                this.HideStartButton();
                HideInfoPanel();
                TimerTick(null, null);
                return;
            }

            if (StartText1.Text == "Partial Pass")
            {
                this.HideStartButton();
                HideInfoPanel();
                // A partial pass keeps the turn and enters the undo grace state with its counter
                // reset to 0.
                ISS.boardstate = BOARDSTATE_GIVEHUMANTIMETOUNDO;
                graceperiodforhumanundo = 0;
                TimerTick(null, null);
                return;
            }

            // Any other caption reaches this error and changes nothing.
            MessageBox.Show("Error StartGameClick text");
            return;

        }

        private void ThrowDiceClick(object sender, RoutedEventArgs e)
        {
            // The tap only moves the board to the second dice-throwing stage; TimerTick carries on
            // from that state.
            ISS.boardstate = BOARDSTATE_HUMANTHROWINGDICE_PARTII;
            this.TimerTick(null, null);
        }



        //MESSAGE GRID
        private void OKMessageGridButtonClick(object sender, RoutedEventArgs e)
        {
            // The OK button of the one-button message only starts the slide-down and triggers no
            // game action.
            StartHideMessageGrid();
        }
        
        private void HideStartButton()
        {
            // Opacity and hit testing are switched together so that a hidden button cannot take
            // taps.
            StartButton.Opacity = 0;
            StartButton.IsHitTestVisible = false;
        }

        private void ShowStartButton(string themessage)
        {
            StartButton.Opacity = 1;
            StartButton.IsHitTestVisible = true;
            // Both text blocks get the same caption. StartGameClick reads StartText1 to decide
            // what a tap means, so captions passed here must match the strings it compares
            // against.
            StartText1.Text = StartText2.Text = themessage;

        }


        //MESSAGE GRID
        private void FinalStepHideMessageGrid()
        {
            // Step -1 and direction 0 mark that no message animation is running. The grid is made
            // transparent and untappable and parked at position 0, and the page beneath gets back
            // full opacity and input.
            messagegridanimationstep = -1;
            messagegridanimationdirection = 0;

            MessageGrid.Opacity = 0;
            MessageGrid.IsHitTestVisible = false;

            MoveMessageGrid(0);
            DimCurrentPage(1);

        }

        private void StartHideMessageGrid()
        {
            // Only the direction changes here; the grid stays visible and tappable until
            // FinalStepHideMessageGrid runs.
            messagegridanimationdirection = SLIDE_DOWN_MESSAGEGRID;
        }
        
        /// <summary>
        /// fontsize is passed straight to FontSize. numberofbuttons must be 1
        /// (OK) or 2 (Yes/No); any other value shows an error and leaves the text set.
        /// </summary>
        private void StartShowMessageGrid(string themessage, int fontsize, int numberofbuttons)
        {
            // Step 0 with the upward direction starts the slide from the lowest position
            // MoveMessageGrid computes. The grid becomes tappable at once, so its buttons work
            // during the slide.
            messagegridanimationstep = 0;
            messagegridanimationdirection = STEP_UP_MESSAGEGRID;

            MessageGrid.Opacity = 1;
            MessageGrid.IsHitTestVisible = true;

            MessageGridText1.Text = MessageGridText2.Text = themessage;
            MessageGridText1.FontSize = MessageGridText2.FontSize =fontsize;

            // Only the buttons for the chosen mode are shown and tappable. OK and Yes lead to
            // different handlers, and Yes resigns the game.
            if (numberofbuttons == 1)
            {
                MessageGridButtonOK.Opacity = 1;
                MessageGridButtonOK.IsHitTestVisible = true;

                MessageGridButtonYes.Opacity = 0;
                MessageGridButtonYes.IsHitTestVisible = false;

                MessageGridButtonNo.Opacity = 0;
                MessageGridButtonNo.IsHitTestVisible = false;

            }
            else if (numberofbuttons == 2)
            {
                MessageGridButtonOK.Opacity = 0;
                MessageGridButtonOK.IsHitTestVisible = false;

                MessageGridButtonYes.Opacity = 1;
                MessageGridButtonYes.IsHitTestVisible = true;

                MessageGridButtonNo.Opacity = 1;
                MessageGridButtonNo.IsHitTestVisible = true;
            }
            else
            {
                // On a bad count the grid is already visible and animating, showing whatever
                // buttons the previous message left.
                MessageBox.Show("Error startshowmessagegrid: " + numberofbuttons.ToString());
                return;
            }
 
        }

        /// <summary>
        /// Converts an animation step into a top margin. Position MAX_STEPS_SHOW_MESSAGEGRID puts
        /// the top at 138, and each step below it adds 342 / MAX_STEPS_SHOW_MESSAGEGRID pixels,
        /// rounded down by integer division. Were the constant 10, a step would be 34 pixels and
        /// position 0 would give 138 + 340 = 478.
        /// </summary>
        private void MoveMessageGrid(int position)
        {
            int newtopmargin;
            //HEIGHT OF THE MESSAGE GRID: 342

            newtopmargin = 138 + (MAX_STEPS_SHOW_MESSAGEGRID - position) * ( 342 / MAX_STEPS_SHOW_MESSAGEGRID);

            MessageGrid.Margin = new Thickness(100, newtopmargin, 0, 0);

        }



        //INFO PANEL
        private void HideInfoPanel()
        {
            // Reverses the panel's movement by making the speed negative; nothing is hidden
            // directly here.
            infopaneldirection = -INFOPANELHIDESPEED;
        }

        private void ShowInfoPanel(string themessage)
        {
            // The ad area is made transparent while the panel shows; the null check covers an ad
            // grid that does not exist.
            if (this.AdControlGrid!=null)
                AdControlGrid.Opacity = 0;

            // The panel starts 40 pixels above the top edge, and infopanelheight is set to the
            // same offset so the slide-in starts from there.
            InfoPanel.Margin = new Thickness(160, -40, 0, 0);
            infopanelheight = -40;


            InfoPanel.Opacity = 1;
            // The panel never takes taps, so the board underneath stays usable while it is
            // showing.
            InfoPanel.IsHitTestVisible = false;

            InfoPanelText1.Text = InfoPanelText2.Text = themessage;

            infopaneldirection = INFOPANELHIDESPEED;

        }


        //BackButton
        private void BackButtonClick(object sender, RoutedEventArgs e)
        {
            // The on-screen back button takes the same path as the hardware back key, calling that
            // handler with null sender and arguments.
            StartPage_BackKeyPress(null, null);
        }



        //Miscallaneous
        private void LoadAllIsolatedStorage()
        {
            // Every value falls back to its ISS default when its key is missing, as on a first
            // run; Version and DeviceId fall back to "x".
            ISS.AppVersion = s.GetValueOrDefault("Version", "x");
            ISS.rating = s.GetValueOrDefault("rating", ISS.ratingDefault);
            ISS.PlayerName = s.GetValueOrDefault("TagName", "");
            ISS.CountryName = s.GetValueOrDefault("Country", "");
            ISS.DeviceId = s.GetValueOrDefault("DeviceId", "x");
            ISS.level = s.GetValueOrDefault("Level", ISS.PlayingLevelDefault);
            ISS.blackplayer = s.GetValueOrDefault("BlackPlyr", ISS.blackplayerDefault);
            ISS.whiteplayer = s.GetValueOrDefault("WhitePlyr", ISS.whiteplayerDefault);
            ISS.playercolor = s.GetValueOrDefault("PlayerColor", ISS.playercolorDefault);
            ISS.numberplayers = s.GetValueOrDefault("NumPlyrs", ISS.numberplayersDefault);
            ISS.IsRatedGame = s.GetValueOrDefault("IsRatedGame", true);
            ISS.soundOn = s.GetValueOrDefault("SoundOnOrOff", ISS.soundOnDefault);
            ISS.helpOn = s.GetValueOrDefault("HelpOn", ISS.helpOnDefault);
            ISS.numberingOn = s.GetValueOrDefault("Numbering", ISS.NumberingDefault);
            ISS.fastanimationOn = s.GetValueOrDefault("FastAnimation", ISS.fastanimationOnDefault);
            // Recomputed right after the setting is read, so animation timing matches it before
            // any drawing.
            UpdateFastAnimationVariables();
            ISS.cubeOn = s.GetValueOrDefault("CubeOn", ISS.cubeOnDefault);
            ISS.dicethrowoption = s.GetValueOrDefault("DiceMode", ISS.dicethrowDefault);
            ISS.typeofgame = s.GetValueOrDefault("TypeOfGame", ISS.typeofgameDefault);
            ISS.matchsetting = s.GetValueOrDefault("MatchLength", ISS.matchsettingDefault);
            ISS.jacobyOn = s.GetValueOrDefault("JacobyOn", ISS.jacobyOnDefault);            
            
            ISS.gamesplayed = s.GetValueOrDefault("gamesplayed", ISS.gamesplayedDefault);

            ISS.firsttimerun = s.GetValueOrDefault("1strun", ISS.firsttimerunDefault);

            ISS.nextrandomnumber = s.GetValueOrDefault("nxtrnd", ISS.nextrandomnumberDefault);
            // startedgame defaults to false, so a store without that key always opens on the title
            // page.
            ISS.startedgame = s.GetValueOrDefault("startedgame", false);
            // Board state, dice and turn are restored only when a game was in progress. Otherwise
            // the app starts on the title page with BOARDSTATE_STARTPAGE.
            if (ISS.startedgame == true)
            {
                ISS.page_status = s.GetValueOrDefault("pagestatus", ISS.page_statusDefault);
                ISS.boardstate = s.GetValueOrDefault("boardstate", ISS.boardstateDefault);
                ISS.NextTurn = s.GetValueOrDefault("nxtturn", ISS.NextTurnDefault);

                ISS.IsTrial = s.GetValueOrDefault("istrial", false);
                ISS.balanceofdoublesinthisgame = s.GetValueOrDefault("doublebalance", ISS.balanceddoublesDefault);

                ISS.dice_value[0] = s.GetValueOrDefault("dice0", ISS.dice_valueDefault);
                ISS.dice_value[1] = s.GetValueOrDefault("dice1", ISS.dice_valueDefault);
                ISS.dice_value[2] = s.GetValueOrDefault("dice2", ISS.dice_valueDefault);
                ISS.dice_value[3] = s.GetValueOrDefault("dice3", ISS.dice_valueDefault);

                // The board is loaded before RedrawResumedGame, so the redraw uses the stored
                // position together with the dice read above.
                LoadMainBoardFromIsolatedStorage();

                RedrawResumedGame();
            }
            else
            {
                ISS.page_status = PAGE_START;
                ISS.boardstate = BOARDSTATE_STARTPAGE;
            }

            // A stored version different from VERSION, or an empty stored device id, resets to
            // initial values after everything above is loaded, so those values replace what was
            // read. A missing Version key reads as "x", which also triggers this unless VERSION
            // equals "x".
            if (ISS.AppVersion != VERSION | ISS.DeviceId == "")
            {
                SetAndStoreInitialValues();
            }

            // Set last, after any reset, to mark the stored values as loaded.
            ISS.loadedisolatedstorage = true;


        }

        /// <summary>
        /// Maps a rating to the rank name sent with online scores, using inclusive upper bounds in
        /// steps of 100. For example, 1000 gives "Learning", 1001 to 1100 give "Beginner I", 1150
        /// gives "Beginner II", and anything above 2100 gives "Master II".
        /// </summary>
        private string GimmeLevelString(int rating)
        {
            if (rating <= 1000)
                return "Learning";

            if (rating <= 1100)
                return "Beginner I";

            if (rating <= 1200)
                return "Beginner II";

            if (rating <= 1300)
                return "Novice I";

            if (rating <= 1400)
                return "Novice II";

            if (rating <= 1500)
                return "Intermediate I";

            if (rating <= 1600)
                return "Intermediate II";

            if (rating <= 1700)
                return "Advanced I";

            if (rating <= 1800)
                return "Advanced II";

            if (rating <= 1900)
                return "Expert I";

            if (rating <= 2000)
                return "Expert II";

            if (rating <= 2100)
                return "Master";

            return "Master II";


        }

        /// <summary>
        /// Reloads the win and loss tallies for four levels and three result types from storage,
        /// then writes them and the header lines to the statistics page. The flag makes a call that
        /// arrives while another is still running return at once.
        /// </summary>
        private void LoadAndShowScore()
        {
            if (loadingscoresnow == true)
                return;

            loadingscoresnow = true;
            // o is the zero-based level, matching the keys AddWin and AddLose write; for example,
            // "LL02" is a backgammon loss at level 1.
            for (int o = 0; o < 4; o++)
            {
                ISS.wongames[o, 0] = s.GetValueOrDefault("LW" + o.ToString() + "0", ISS.wongamesDefault); //default
                ISS.wongames[o, 1] = s.GetValueOrDefault("LW" + o.ToString() + "1", ISS.wongamesDefault); //gammon
                ISS.wongames[o, 2] = s.GetValueOrDefault("LW" + o.ToString() + "2", ISS.wongamesDefault); //backgammon

                ISS.lostgames[o, 0] = s.GetValueOrDefault("LL" + o.ToString() + "0", ISS.lostgamesDefault); //default
                ISS.lostgames[o, 1] = s.GetValueOrDefault("LL" + o.ToString() + "1", ISS.lostgamesDefault); //gammon
                ISS.lostgames[o, 2] = s.GetValueOrDefault("LL" + o.ToString() + "2", ISS.lostgamesDefault); //backgammon

            }

            // Row n of the table shows level n, which is array index n-1.
            Won1.Text = ShowZero(ISS.wongames[0, 0].ToString());
            WonG1.Text = ShowZero(ISS.wongames[0, 1].ToString());
            WonB1.Text = ShowZero(ISS.wongames[0, 2].ToString());

            Lost1.Text = ShowZero(ISS.lostgames[0, 0].ToString());
            LostG1.Text = ShowZero(ISS.lostgames[0, 1].ToString());
            LostB1.Text = ShowZero(ISS.lostgames[0, 2].ToString());


            Won2.Text = ShowZero(ISS.wongames[1, 0].ToString());
            WonG2.Text = ShowZero(ISS.wongames[1, 1].ToString());
            WonB2.Text = ShowZero(ISS.wongames[1, 2].ToString());

            Lost2.Text = ShowZero(ISS.lostgames[1, 0].ToString());
            LostG2.Text = ShowZero(ISS.lostgames[1, 1].ToString());
            LostB2.Text = ShowZero(ISS.lostgames[1, 2].ToString());


            Won3.Text = ShowZero(ISS.wongames[2, 0].ToString());
            WonG3.Text = ShowZero(ISS.wongames[2, 1].ToString());
            WonB3.Text = ShowZero(ISS.wongames[2, 2].ToString());

            Lost3.Text = ShowZero(ISS.lostgames[2, 0].ToString());
            LostG3.Text = ShowZero(ISS.lostgames[2, 1].ToString());
            LostB3.Text = ShowZero(ISS.lostgames[2, 2].ToString());


            Won4.Text = ShowZero(ISS.wongames[3, 0].ToString());
            WonG4.Text = ShowZero(ISS.wongames[3, 1].ToString());
            WonB4.Text = ShowZero(ISS.wongames[3, 2].ToString());

            Lost4.Text = ShowZero(ISS.lostgames[3, 0].ToString());
            LostG4.Text = ShowZero(ISS.lostgames[3, 1].ToString());
            LostB4.Text = ShowZero(ISS.lostgames[3, 2].ToString());

            // Rating and games played are taken from ISS as held in memory, not reread from
            // storage.
            HeaderRating.Text = "Your Rating: " + ISS.rating.ToString();
            HeaderGamesPlayed.Text = "Games Played: " + ISS.gamesplayed.ToString();

            loadingscoresnow = false;
            
        }

        /// <summary>
        /// A count of "0" is shown as "."; every other string passes through unchanged.
        /// </summary>
        private string ShowZero(string thenumber)
        {
            if (thenumber == "0")
                return ".";
            
            return thenumber;
        }
    }
}
