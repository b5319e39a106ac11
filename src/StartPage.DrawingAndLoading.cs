/*
 * Draws the backgammon board from MainBoard's piece counts, animates a single piece moving between
 * points, and runs the page's start-up in numbered stages. Points 1 to 24 are shown as stacks of
 * up to five piece images, index 25 is the bar and index 0 the borne-off tray, and white counts
 * are kept in white's own numbering and mirrored to display point 25 - i. A move is animated by
 * calling StartAnimation once, which fixes the start and end margins, the path shape in
 * typeofmovement and a step count. DoAnimation then runs for each step, and EndAnimation redraws
 * the board, which also restores the piece StartAnimation dimmed. On navigation the loading
 * overlay is shown and needtoload is set, and loadallinthebackground performs one start-up step
 * per call until MAXLOADSTEP hides the overlay.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Windows.Navigation;
using Microsoft.Phone.Tasks;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Marketplace;
using System.ComponentModel;
using Microsoft.Phone.Info;
using Microsoft.Xna.Framework.Media;
using Microsoft.Advertising.Mobile.UI;


namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        #region binding

        /// <summary>
        /// Copies the two pip totals held by MainBoard into their text blocks as plain numbers.
        /// </summary>
        void DisplayPip()
        {
            //show pip info
            BlackPlayerPip.Text = MainBoard.BlackPip.ToString();
            WhitePlayerPip.Text = MainBoard.WhitePip.ToString();
        }

        /// <summary>
        /// Rebuilds the visibility of every piece from MainBoard's counts by setting each opacity
        /// to exactly 0 or 1, so it also undoes any dimming left by StartAnimation. Each player's
        /// array uses index 25 for the bar, 0 for pieces borne off and 1 to 24 for points; the bar
        /// and tray show a number only when their count is above zero.
        /// </summary>
        public void RedrawBoard()
        {
            //show pieces on bar
            if (MainBoard.BlackPieces[25] > 0)
            {
                BlackPlayerBarText.Text = MainBoard.BlackPieces[25].ToString();
                BlackPlayerBarText.Opacity = 1;
                BlackPlayerBar.Opacity = 1;
            }
            else
            {
                BlackPlayerBarText.Opacity = 0;
                BlackPlayerBar.Opacity = 0;
            }
            if (MainBoard.WhitePieces[25] > 0)
            {
                WhitePlayerBarText.Text = MainBoard.WhitePieces[25].ToString();
                WhitePlayerBarText.Opacity = 1;
                WhitePlayerBar.Opacity = 1;
            }
            else
            {
                WhitePlayerBarText.Opacity = 0;
                WhitePlayerBar.Opacity = 0;
            }


            //show pieces on outside
            if (MainBoard.BlackPieces[0] > 0)
            {
                BlackPlayerOutText.Text = MainBoard.BlackPieces[0].ToString();
                BlackPlayerOutText.Opacity = 1;
                BlackPlayerOut.Opacity = 1;
            }
            else
            {
                BlackPlayerOutText.Opacity = 0;
                BlackPlayerOut.Opacity = 0;
            }
            if (MainBoard.WhitePieces[0] > 0)
            {
                WhitePlayerOutText.Text = MainBoard.WhitePieces[0].ToString();
                WhitePlayerOutText.Opacity = 1;
                WhitePlayerOut.Opacity = 1;
            }
            else
            {
                WhitePlayerOutText.Opacity = 0;
                WhitePlayerOut.Opacity = 0;
            }
            //clear points in the main game
            for (int i = 1; i < 25; i++)
            {
                // All 24 points are blanked first so that a point emptied since the last redraw
                // does not keep its old images, because the drawing loop below only ever turns
                // images on.
                TriangleText[i].Opacity = 0;

                BlackPiece[i, 0].Opacity = BlackPiece[i, 1].Opacity = BlackPiece[i, 2].Opacity = BlackPiece[i, 3].Opacity = BlackPiece[i, 4].Opacity = 0;

                WhitePiece[i, 0].Opacity = WhitePiece[i, 1].Opacity = WhitePiece[i, 2].Opacity = WhitePiece[i, 3].Opacity = WhitePiece[i, 4].Opacity = 0;

            }

            //draw pieces in the main game
            for (int i = 1; i < 25; i++)
            {
                // A black count of 1 to 5 lights that many stacked images from slot 0 upward; for
                // example, 3 pieces light slots 0, 1 and 2. Above five, all five images stay lit
                // and the exact count is written on the triangle with the white brush.
                switch (MainBoard.BlackPieces[i])
                {
                    case 0:
                        break;
                    case 1:
                        BlackPiece[i, 0].Opacity = 1;
                        break;
                    case 2:
                        BlackPiece[i, 1].Opacity = BlackPiece[i, 0].Opacity = 1;
                        break;
                    case 3:
                        BlackPiece[i, 2].Opacity = BlackPiece[i, 1].Opacity = BlackPiece[i, 0].Opacity = 1;
                        break;
                    case 4:
                        BlackPiece[i, 3].Opacity = BlackPiece[i, 2].Opacity = BlackPiece[i, 1].Opacity = BlackPiece[i, 0].Opacity = 1;
                        break;
                    case 5:
                        BlackPiece[i, 4].Opacity = BlackPiece[i, 3].Opacity = BlackPiece[i, 2].Opacity = BlackPiece[i, 1].Opacity = BlackPiece[i, 0].Opacity = 1;
                        break;
                    default:
                        TriangleText[i].Opacity = 1;
                        TriangleText[i].Text = MainBoard.BlackPieces[i].ToString();
                        TriangleText[i].Foreground = SolidWhiteBrush;
                        BlackPiece[i, 0].Opacity = BlackPiece[i, 1].Opacity = BlackPiece[i, 2].Opacity = BlackPiece[i, 3].Opacity = BlackPiece[i, 4].Opacity = 1;
                        break;

                }
                // White counts are kept in white's own numbering, so white's point i is drawn at
                // display point 25 - i. For example, white's point 1 lands on display point 24 and
                // white's point 24 on display point 1; TriangleText is indexed the same mirrored
                // way.
                int temp = 25 - i;
                switch (MainBoard.WhitePieces[i])
                {
                    case 0:
                        break;
                    case 1:
                        WhitePiece[temp, 0].Opacity = 1;
                        break;
                    case 2:
                        WhitePiece[temp, 0].Opacity = WhitePiece[temp, 1].Opacity = 1;
                        break;
                    case 3:
                        WhitePiece[temp, 0].Opacity = WhitePiece[temp, 1].Opacity = WhitePiece[temp, 2].Opacity = 1;
                        break;
                    case 4:
                        WhitePiece[temp, 0].Opacity = WhitePiece[temp, 1].Opacity = WhitePiece[temp, 2].Opacity = WhitePiece[temp, 3].Opacity = 1;
                        break;
                    case 5:
                        WhitePiece[temp, 0].Opacity = WhitePiece[temp, 1].Opacity = WhitePiece[temp, 2].Opacity = WhitePiece[temp, 3].Opacity = WhitePiece[temp, 4].Opacity = 1;
                        break;
                    // Above five white pieces, the count label on the mirrored point uses the
                    // brown brush, where black counts use white.
                    default:
                        TriangleText[temp].Opacity = 1;
                        TriangleText[temp].Text = MainBoard.WhitePieces[i].ToString();
                        TriangleText[temp].Foreground = SolidBrownBrush;
                        WhitePiece[temp, 0].Opacity = WhitePiece[temp, 1].Opacity = WhitePiece[temp, 2].Opacity = WhitePiece[temp, 3].Opacity = WhitePiece[temp, 4].Opacity = 1;
                        break;
                }
            }
        }
        #endregion

        #region piecemovement

        
        /// <summary>
        /// Prepares a one-piece move for the player in ISS.NextTurn and returns how many animation
        /// steps it should take. TempBoard supplies the stack heights used to pick image slots: the
        /// source is the top visible image, min(count, 5) - 1, and the target is the next slot up,
        /// min(count, 4). For example, 3 pieces on the source and 2 on the target give source slot
        /// 2 and target slot 2. A source of 0 or a target of 25 is reported in a message box.
        /// </summary>
        private int StartAnimation(BackgammonBoard TempBoard, int frompoint, int topoint)
        {
            int i, j;
            if (ISS.NextTurn == ISS.PLAYER_BLACK)
                {
                if (frompoint == 0)
                {
                    MessageBox.Show("Error startanimation"); 
                }
                else if (frompoint == 25)
                {
                    FromPointCoords = BlackPlayerBar.Margin;
                    // The bar image is dimmed rather than hidden while the piece travels; the
                    // redraw in EndAnimation sets it back to 0 or 1.
                    BlackPlayerBar.Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }
                else
                {
                    FromPointCoords = BlackPiece[frompoint, (Math.Min(TempBoard.BlackPieces[frompoint], 5) - 1)].Margin;
                    BlackPiece[frompoint, (Math.Min(TempBoard.BlackPieces[frompoint], 5) - 1)].Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }

                if (topoint == 0)
                {
                    ToPointCoords = BlackPlayerOut.Margin;
                }
                else if (topoint == 25)
                {
                    MessageBox.Show("Error startanimation-2");
                }
                else
                {
                    ToPointCoords = BlackPiece[topoint, (Math.Min(TempBoard.BlackPieces[topoint], 4))].Margin;
                }

                MovingPiece.Fill = BlackPegBrush; MovingPiece.Margin = FromPointCoords;
            }
            else
            {
                // White points 1 to 24 are mirrored to display slots 25 - p, as in RedrawBoard,
                // while 0 and 25 keep their value because they address the bar and tray images;
                // TempBoard.WhitePieces is still read with the unmirrored point.
                i = frompoint; j = topoint;

                if ((frompoint >= 1) && (frompoint <= 24)) {  i = 25 - frompoint; }
                if ((topoint >= 1) && (topoint <= 24)) { j = 25 - topoint; }

                if (frompoint == 0) { MessageBox.Show("Error startanimation"); }
                else if (frompoint == 25)
                {
                    FromPointCoords = WhitePlayerBar.Margin;
                    WhitePlayerBar.Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }
                else
                {
                    FromPointCoords = WhitePiece[i, (Math.Min(TempBoard.WhitePieces[frompoint], 5) - 1)].Margin;
                    WhitePiece[i, (Math.Min(TempBoard.WhitePieces[frompoint], 5) - 1)].Opacity = DIMMED_PIECE_MOVE_OPACITY;
                }

                if (topoint == 0)
                {
                    ToPointCoords = WhitePlayerOut.Margin;
                }
                else if (topoint == 25) { MessageBox.Show("Error startanimation-2"); }
                else
                {
                    ToPointCoords = WhitePiece[j, (Math.Min(TempBoard.WhitePieces[topoint], 4))].Margin;
                }

                MovingPiece.Fill = WhitePegBrush; MovingPiece.Margin = FromPointCoords;
            }

            // The transform is reset to a zero offset so the moving piece starts exactly on
            // FromPointCoords, because the offsets set in DoAnimation are relative to that margin.
            MovingPiece.RenderTransform = null;
            MovingPiece.RenderTransform = new TranslateTransform()
            {
                        X = 0,
                        Y = 0,
            };
            MovingPiece.Opacity = 1;
                

            // The step count comes from the straight distance between the two margins. For
            // example, a gap of 300 by 400 gives 500, and with a divisor of 20 that truncates to
            // 25 steps.
            double latop = Math.Abs(FromPointCoords.Top - ToPointCoords.Top);
            double laleft = Math.Abs(FromPointCoords.Left - ToPointCoords.Left);
            double scl = Math.Sqrt(latop * latop + laleft * laleft);

            int steps = (int) (scl / DIVIDE_PIECE_MOVING_LENGTH_BY);
            // Moves that touch the bar or tray go in a straight line. A black move within its
            // points 1 to 12, or a white move within its points 13 to 24, stays in one display
            // half and arcs upward, and the opposite pairs arc downward; moves that cross halves
            // are straight. White points are compared unmirrored here, so white's 13 to 24 are
            // display points 1 to 12.
            if ((frompoint == 0) || (topoint == 0) || (frompoint == 25) || (topoint == 25))
            {
                typeofmovement = PIECEMOVEMENT_LINE;
            }
            else if (((frompoint < 13) && (topoint < 13) && (ISS.NextTurn == ISS.PLAYER_BLACK)) ||
                ((frompoint > 12) && (topoint > 12) && (ISS.NextTurn == ISS.PLAYER_WHITE)))
            {
                typeofmovement = PIECEMOVEMENT_UPSIDEDOWN_U;
            }
            else if (((frompoint < 13) && (topoint < 13) && (ISS.NextTurn == ISS.PLAYER_WHITE)) ||
            ((frompoint > 12) && (topoint > 12) && (ISS.NextTurn == ISS.PLAYER_BLACK)))
            {
                typeofmovement = PIECEMOVEMENT_U;
            }
            else
            {
                typeofmovement = PIECEMOVEMENT_LINE;
            }
            
            // The distance-based count is raised to MIN_PIECE_MOVE_STEPS, so it is never below that
            // constant.
            return Math.Max(MIN_PIECE_MOVE_STEPS,steps);
        }

        

        /// <summary>
        /// Places the piece for frame step out of position by setting a TranslateTransform offset
        /// from FromPointCoords. It relies on StartAnimation having set both margins and
        /// typeofmovement, and position must be non-zero because it divides both t and the line
        /// increments.
        /// </summary>
        private void DoAnimation(int step, int position)
        {
            double latop, laleft, dx, dy, a, b, c, d, px = 0, py = 0;

            laleft = FromPointCoords.Left;
            latop = FromPointCoords.Top;
            
            dx = ToPointCoords.Left;
            dy = ToPointCoords.Top;

            a = laleft; 
            b = dx; 
            c = latop;
            d = dy;

            // Here px is one eighth of the horizontal span and only insets the x of the Bezier
            // control points; for a = 0 and b = 80, Q1x is 10 and Q2x is 70.
            px = (b-a)/8;
            double min = Math.Min(c, d);
            double max = Math.Max(c, d);
            

            // t runs from 0 at step 0 to 1 when step equals position.
            double t = (double)step/position;
                // m(t,x) = (1-t)^3*wartośćP1 + 3*t*(1-t)^2*wartośćT1 + 3*t^2*(1-t)*wartośćP2 + t^3*wartośćP2
            
            double Q1x = a + px;
            double Q2x = b - px;
            double Q1y, Q2y;
            

            if (typeofmovement == PIECEMOVEMENT_LINE){
                // The line case moves (step + 1) / position of the total distance, so step 0
                // already advances one increment and step position - 1 reaches the target exactly.
                py = (dy - latop) / (position);
                px = (dx - laleft) / (position);
                px = (step+1) * px;
                py = (step+1) * py;
            }
            else if (typeofmovement == PIECEMOVEMENT_U){
                // For the U path, both control points sit 50 units below the lower of the two
                // margins (larger Y), so the cubic Bezier dips downward. For a level move with c =
                // d = 100 the control y is 150, and at t = 0.5 y is (100 + 3*150 + 3*150 + 100) /
                // 8 = 137.5, a dip of 37.5 units.
                Q1y = Q2y = max + 50;
                px = Math.Pow(1 - t, 3) * a + 3 * Math.Pow(1 - t, 2) * t * Q1x + 3 * (1 - t) * Math.Pow(t, 2) * Q2x + Math.Pow(t, 3) * b;
                py = Math.Pow(1 - t, 3) * c + 3 * Math.Pow(1 - t, 2) * t * Q1y + 3 * (1 - t) * Math.Pow(t, 2) * Q2y + Math.Pow(t, 3) * d;
                // Subtracting the start point turns the absolute curve position into the offset
                // the transform needs, since the piece's Margin stays at FromPointCoords.
                px = px - a; py = py - c;
            }
            else if (typeofmovement == PIECEMOVEMENT_UPSIDEDOWN_U)
            {
                // For the upside-down U, the control points sit 50 units above the higher margin
                // (smaller Y), so the same curve bulges upward.
                Q1y = Q2y = min - 50;
                px = Math.Pow(1 - t, 3) * a + 3 * Math.Pow(1 - t, 2) * t * Q1x + 3 * (1 - t) * Math.Pow(t, 2) * Q2x + Math.Pow(t, 3) * b;
                py = Math.Pow(1 - t, 3) * c + 3 * Math.Pow(1 - t, 2) * t * Q1y + 3 * (1 - t) * Math.Pow(t, 2) * Q2y + Math.Pow(t, 3) * d;
                px = px - a; py = py - c;
            }
            else { px = py = 0; MessageBox.Show("Error invalid piecemovement"); }

            // A new transform is assigned on each frame instead of changing X and Y on the old
            // one.
            MovingPiece.RenderTransform = null;
            MovingPiece.RenderTransform = new TranslateTransform()
            {
                X = px,
                Y = py,
            };
            
            
        }



        /// <summary>
        /// Hides the moving piece and redraws the board, which turns the dimmed source piece or bar
        /// back to full opacity and shows the piece at its new point once MainBoard holds the
        /// position after the move.
        /// </summary>
        private void EndAnimation()
        {
            //run when move is finished
            MovingPiece.Opacity = 0;
            RedrawBoard();
        }
        #endregion

        



        /// <summary>
        /// Shows the loading overlay, resets LoadingBar's width to zero and subscribes to the
        /// per-frame rendering event; needtoload marks that loading steps are still pending.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            LoadingImageGrid.Visibility = Visibility.Visible;
            LoadingImageGrid.Opacity = 1;
            LoadingBar.Width = 0;

            needtoload = true;
            CompositionTarget.Rendering += OnCompositionTargetRendering;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            
            
        }

        /// <summary>
        /// Runs one loading step per call and then advances loadstep. Step 0 creates s, which steps
        /// 4 and 5 use, and client, which steps 2 and 3 use. Step 1 creates nxtRnd, which step 4
        /// uses. So the order of the steps matters.
        /// </summary>
        void loadallinthebackground()
        {
            switch (loadstep)
            {
                // Objects are created only when their field is null, so running the steps again on
                // a later visit reuses them.
                case 0:
                    WarningText.Opacity = 0;
                    if (s == null)
                    {
                        s = new ISS();
                    }
                    // The client is made here, before step 2 may restore the leaderboard page,
                    // which loads the scores through it.
                    if (client == null)
                    {
                        client = new GameWS.GameServiceSoapClient();
                    }

                    // The info panel is made visible but fully transparent, so it takes part in
                    // layout while it is not yet seen.
                    InfoPanel.Margin = new Thickness(160, -40, 0, 0);
                    InfoPanel.Visibility = System.Windows.Visibility.Visible;
                    InfoPanel.Opacity = 0;

                    break;
                case 1:
                    InitializeGraphics();

                    StartButton.Opacity = 0;

                    if (nxtRnd == null)
                    {
                        nxtRnd = new Random();
                    }

                    break;
                case 2:
                    // Stored data is read, and the saved page restored, only while
                    // ISS.loadedisolatedstorage is false.
                    if (ISS.loadedisolatedstorage == false)
                    {
                        LoadAllIsolatedStorage();
                        ChangeToPage(ISS.page_status);
                    }
                    break;
                case 3:
                    MessageGrid.Visibility = System.Windows.Visibility.Visible;
                    FinalStepHideMessageGrid();
                    // The name and country grid is made visible but transparent and not
                    // hit-testable, so it neither shows nor takes touches until those settings
                    // change.
                    PlayerNameCountryGrid.Visibility = System.Windows.Visibility.Visible;
                    PlayerNameCountryGrid.Opacity = 0;
                    PlayerNameCountryGrid.IsHitTestVisible = false;

                    // The welcome text appears only while ISS.firsttimerun is 0. Step 5 sets the
                    // flag to 1, and because this step runs first, the first launch still sees 0.
                    if (ISS.firsttimerun == 0) { StartShowMessageGrid("\r\nWelcome to the first release of \r\nBackgammon Pro. \r\n\r\nMore features will be added in a few weeks.\n\rTouch 'Settings' to adjust your game preferences.\r\n\r\nEnjoy the game!", 24, 1); }

                    UpdateOnlineScore();
                    LoadSettingsIntoSettingsPage();

                    break;
                case 4:
                    if (licenseInfoTemp == null)
                    {
                        licenseInfoTemp = new LicenseInformation();
                    }
                    // The trial state is stored under "istrial" and is also shown as a T suffix on
                    // the app name, together with the warning text.
                    if (licenseInfoTemp.IsTrial())
                    {
                        ISS.IsTrial = true;
                    }
                    else
                    {
                        ISS.IsTrial = false;
                    }
                    s.AddOrUpdateValue("istrial", ISS.IsTrial);
                    s.Save();

                    if (ISS.IsTrial == false)
                    {
                        WarningText.Opacity = 0;
                        AppName.Text = "Backgammon Pro " + VERSION;
                    }
                    else
                    {
                        WarningText.Opacity = 1;
                        AppName.Text = "Backgammon Pro " + VERSION + "T";
                    }

                    AdControlGrid.Visibility = Visibility.Visible;
                    AdControlGrid.Opacity = 1;
                    myadcontrol.Visibility = Visibility.Visible;

                    ResetAdControlGrid();
                    myadcontrol.IsAutoCollapseEnabled = true;
                    // The upper bound of Random.Next is exclusive, so AdsNumber is 1, 2 or 3, and
                    // exactly one of the three ad elements is left visible and touchable while the
                    // other two are collapsed.
                    int AdsNumber = nxtRnd.Next(1, 4);
                    switch (AdsNumber)
                    {
                        case 1:
                            Ad1.Opacity = 1;
                            Ad1.IsHitTestVisible = true;
                            Ad1.Visibility = Visibility.Visible;
                            Ad2.Opacity = 0;
                            Ad2.IsHitTestVisible = false;
                            Ad2.Visibility = Visibility.Collapsed;

                            Ad3.Opacity = 0;
                            Ad3.IsHitTestVisible = false;
                            Ad3.Visibility = Visibility.Collapsed;
                            break;
                        case 2:
                            Ad1.Opacity = 0;
                            Ad1.IsHitTestVisible = false;
                            Ad1.Visibility = Visibility.Collapsed;

                            Ad2.Opacity = 1;
                            Ad2.IsHitTestVisible = true;
                            Ad2.Visibility = Visibility.Visible;

                            Ad3.Opacity = 0;
                            Ad3.IsHitTestVisible = false;
                            Ad3.Visibility = Visibility.Collapsed;
                            break;
                        case 3:
                        default:
                            Ad1.Opacity = 0;
                            Ad1.IsHitTestVisible = false;
                            Ad1.Visibility = Visibility.Collapsed;

                            Ad2.Opacity = 0;
                            Ad2.IsHitTestVisible = false;
                            Ad2.Visibility = Visibility.Collapsed;

                            Ad3.Opacity = 1;
                            Ad3.IsHitTestVisible = true;
                            Ad3.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case 5:
                    // Saving here, after step 3 has already tested the flag, records the first run
                    // as done under the "1strun" key.
                    ISS.firsttimerun = 1;
                    s.AddOrUpdateValue("1strun", ISS.firsttimerun);
                    s.Save();

                    LoadAndShowScore();
                    break;
                case 6:
                    LoadCountries();

                    HideOrDisplayNumbers();
                    break;
                case 7:
                    // The back-key handler and the timer are attached in the last regular step,
                    // after every earlier step has set up the page; the timer is created and
                    // started only while tmr is null.
                    BackKeyPress += new EventHandler<CancelEventArgs>(StartPage_BackKeyPress);

                    if (tmr == null)
                    {
                        tmr = new DispatcherTimer();
                        tmr.Interval = TimeSpan.FromMilliseconds(TIMER_TICK_WAIT_MILLISECONDS);
                        tmr.Tick += new EventHandler(TimerTick);
                        tmr.Start();
                    }
                    break;
                // Clearing needtoload marks loading as finished; the overlay is collapsed and a
                // garbage collection is forced after the start-up allocations.
                case MAXLOADSTEP:
                    needtoload = false;
                    GC.Collect();
                    LoadingImageGrid.Visibility = Visibility.Collapsed;
                    break;
                default:
                    // A loadstep past MAXLOADSTEP is handled as the final step again, so further
                    // calls keep the overlay hidden; any other unlisted value shows its number in
                    // a message box.
                    if (loadstep > MAXLOADSTEP)
                    {
                        goto case MAXLOADSTEP;
                    }
                    else
                    {
                        if (loadstep != MAXLOADSTEP)
                        {
                            MessageBox.Show("Error number of loadsteps: " + loadstep.ToString());
                        }
                        MessageBox.Show("Error loadsteps: " + loadstep.ToString());
                    }
                    break;
            }

            // loadstep advances after every call, error cases included, so each call moves on to
            // the next step.
            loadstep += 1;
        }
    }
}
