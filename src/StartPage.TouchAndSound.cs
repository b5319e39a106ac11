/*
 * Handles touch input and sound for a backgammon board page. Taps on the 24 points, the bar and
 * the bear-off areas all go to ClickOnPoint. It converts the tapped screen number into the current
 * player's own numbering. It then either selects a source checker and lights its destinations, or,
 * when a lit destination is tapped, starts the move animation. The shared state that ties these
 * steps together is SourceBoard, DestinationBoard, previousmove, the dice in ISS and the move list
 * (MoveList, MoveListValid, MovesFound); a destination tap uses previousmove, set by the earlier
 * source tap, as its from-point. Helpers check dice distances, count the moves still open and show
 * or hide touch targets, while sounds are loaded per play and the leaderboard is fetched by an
 * asynchronous web-service call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

using Microsoft.Advertising.Mobile.UI;

using System.IO.IsolatedStorage;
using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;



using System.Xml.Serialization;
using Checkers.GameWS;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {

        /// <summary>
        /// Counts the moves still flagged valid that have a move recorded for die nxtDice. Each row
        /// of MoveList holds a from/to pair per die, and the to-value for die n sits in column
        /// n*2-1 (die 1 uses column 1, die 2 uses column 3). Only rows whose to-value is zero or
        /// more are counted, so the result is 0 when no valid row has one for that die.
        /// </summary>
        private int ValidMovesLeft(int nxtDice)
        {
            int piececanbemovedcounter = 0;

            for (int i = 0; i < MovesFound; i++)
            {
                if (MoveListValid[i])
                {
                    // Column nxtDice*2-1 is the to-value of the pair whose from-value sits in
                    // column nxtDice*2-2, the column that FindPossiblePlaceToMove compares with
                    // the from-point.
                    if (MoveList[i, nxtDice * 2 - 1] >= 0)
                        piececanbemovedcounter++;
                }
            }

            return piececanbemovedcounter;
        }

        /// <summary>
        /// The turn is passed first. Stats, pip display and redraw come after it, so the screen
        /// shows the position that follows the turn change.
        /// </summary>
        private void SwitchToNextTurnAndRecalculateStats()
        {
            NextTurn();
            MainBoard.CalculateStats();
            DisplayPip();
            RedrawBoard();
        }

        private void ShowAllMovesPossibleinText()
        { }

        /// <summary>
        /// Central tap handler. The point is a screen number: 0 for bear-off, 25 for the bar and 1
        /// to 24 for the board points. A tap either starts the animation of a move to a lit
        /// destination or selects or deselects a source checker.
        /// </summary>
        private void ClickOnPoint(int point)
        {
            // Taps during the move animation or its final stage are ignored, so previousmove and
            // the lit destinations cannot change while FromTriangle and FinalToTriangle are being
            // animated.
            if ((ISS.boardstate == BOARDSTATE_HUMANANIMATIONMOVINGPIECES) || (ISS.boardstate == BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES))
            { return; }

            // White counts points the other way: screen point 3 becomes 22 and screen point 24
            // becomes 1. Bear-off (0) and bar (25) keep the same number for both colours, and
            // TurnOnOffWhereWeTouchX applies the same 25-point mapping to go back to screen
            // controls.
            if ((ISS.NextTurn == ISS.PLAYER_WHITE) && (point > 0) && (point < 25)) { point = 25 - point; }

            // The destination test comes before the source test, so a point that is both a lit
            // destination and a source is treated as a destination tap.
            if (DestinationBoard[point]) //automatic selection of source and play
            {
                // The move is not played here. Changing the state and resetting animationstep hand
                // the move from previousmove to point over to the animation code.
                ISS.boardstate = BOARDSTATE_HUMANANIMATIONMOVINGPIECES;

                FromTriangle = previousmove;
                FinalToTriangle = point;
                this.animationstep = 0;

                return;
            }

            // Only points flagged in SourceBoard can be selected; taps anywhere else that is not a
            // lit destination fall through and change nothing.
            if (SourceBoard[point]) //select or deselect the source and show possible destinations
            {
                // Tapping the source that is already selected deselects it: destinations go dark,
                // previousmove returns to -1 and the peg returns to normal thickness.
                if (previousmove == point)
                {
                    TurnOffAllDestinationPoints();
                    previousmove = -1;
                    TurnOnSourcePeg(point, THICKNESSNORMAL);
                    return;
                }

                // When the selection moves to another checker, the old peg is restored to normal
                // thickness first, so only one peg is shown as touched.
                if (previousmove != -1) { TurnOnSourcePeg(previousmove, THICKNESSNORMAL); }

                TurnOffAllDestinationPoints();
                // Destinations are lit only for the die now being played, WhichDiceNumPlayingNow,
                // from the newly chosen point.
                TurnOnAllDestinationPoints(WhichDiceNumPlayingNow, point);
                previousmove = point;
                TurnOnSourcePeg(point, THICKNESTOUCHED);
            }
            return;
        }

        /// <summary>
        /// Picks where a checker from frompoint should go. It returns trythistopoint when the
        /// distance matches a die, or for a bear-off when the one-hop test below also passes.
        /// Otherwise it falls back to the highest-numbered lit destination from 0 to 24, and it
        /// returns -1 after an error message when none is lit.
        /// </summary>
        private int FindPossiblePlaceToMove(int frompoint, int trythistopoint)
        {

            // A bear-off in one hop needs a move still in the list that bears off from this point
            // with the die now played; otherwise the dice must take the checker home first.
            bool bearoffinonehop = false;
            // The loop only runs when trythistopoint is 0; for any other target the header
            // condition ends it before the first row.
            for (int movenum = 0; trythistopoint == 0 && movenum < MovesFound; movenum++)
            {
                // A row qualifies when it is valid, its from-value for the current die equals
                // frompoint, and its to-value is not below frompoint. The non-short-circuit &
                // evaluates all three parts for every row.
                if (MoveListValid[movenum] & MoveList[movenum, WhichDiceNumPlayingNow * 2 - 2] == frompoint &
                    frompoint - MoveList[movenum, WhichDiceNumPlayingNow * 2 - 1] <= 0) { bearoffinonehop = true; }
            }

            // Example with dice 5 and 2: from 8 to 3 the distance is 5, so 3 is returned. For a
            // target of 0, ValidDice passing is not enough; bearoffinonehop must also be set.
            if (ValidDice(frompoint - trythistopoint, trythistopoint) & (trythistopoint != 0 | bearoffinonehop)) return trythistopoint;

            int lastPossibleMove = -1;

            // Without an exact die, the highest-numbered lit destination is taken, because later
            // matches overwrite earlier ones.
            for (int i = 0; i <= 24; i++)
            {
                if (DestinationBoard[i]) { lastPossibleMove = i; }
            }

            if (lastPossibleMove < 0)
            {
                MessageBox.Show("Error findpossibleplacetomove()");
            }

            // Callers get -1 when no destination was lit.
            return lastPossibleMove;
        }

        /// <summary>
        /// Checks whether a distance can be covered by the dice in the four ISS.dice_value slots.
        /// Any exact match passes. For a bear-off (destinationpeg 0), any die at least as large as
        /// the distance also passes. A die slot holding a negative value can never pass either test
        /// for a positive distance.
        /// </summary>
        private bool ValidDice(int trythisdice, int destinationpeg)
        {
            // Example: dice 6 and 1 with distance 6 match slot 0, so the method returns true at
            // once.
            if ((ISS.dice_value[0] == trythisdice) || (ISS.dice_value[1] == trythisdice) || (ISS.dice_value[2] == trythisdice) || (ISS.dice_value[3] == trythisdice)) { return true; }//yes

            if (destinationpeg == 0)
            {
                // Example: bearing off from point 4 with dice 5 and 3, no die equals 4, but 5 >=
                // 4, so the method returns true.
                if ((ISS.dice_value[0] >= trythisdice) || (ISS.dice_value[1] >= trythisdice) || (ISS.dice_value[2] >= trythisdice) || (ISS.dice_value[3] >= trythisdice)) { return true; }//yes
            }

            return false; //no
        }

        /* Event handlers for the points of the game board */

        private void Click_BearoffBlack(object sender, MouseButtonEventArgs e)
        {
            // Both bear-off areas report point 0, which ClickOnPoint leaves unmirrored.
            // TurnOnOffWhereWeTouchX shows only the current player's bear-off target.
            ClickOnPoint(0);
        }

        private void Click_BearoffWhite(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(0);
        }

        private void Click_Bar(object sender, MouseButtonEventArgs e)
        {
            // The bar is point 25 for both colours, and ClickOnPoint does not mirror it.
            ClickOnPoint(25);
        }



        private void CubeClick(object sender, MouseButtonEventArgs e)
        {
            // Shows a message box and changes no game state.
            MessageBox.Show("Pending");
        }

        private void PlayerChoiceClick(object sender, MouseButtonEventArgs e)
        {
            // Undoes the moves made this turn and restarts the human move. The undo state is
            // restored first, and the dice are then made non-negative, so Math.Abs acts on
            // whatever values the restore leaves.
            RestoreUndoState();

            // Putting the board back in the start-of-move state means taps are no longer blocked
            // by the animation guard in ClickOnPoint.
            ISS.boardstate = BOARDSTATE_STARTHUMANMOVE;
            ISS.dice_value[0] = Math.Abs(ISS.dice_value[0]);
            ISS.dice_value[1] = Math.Abs(ISS.dice_value[1]);
            ISS.dice_value[2] = Math.Abs(ISS.dice_value[2]);
            ISS.dice_value[3] = Math.Abs(ISS.dice_value[3]);
            // The dice are repainted with the non-negative values just set, for the player in
            // ISS.NextTurn.
            PaintDice(ISS.dice_value[0], ISS.dice_value[1], ISS.dice_value[2], ISS.dice_value[3], ISS.NextTurn, true);

            RedrawBoard();

            // Stats and pip count are recomputed after the redraw, so they describe the restored
            // position.
            MainBoard.CalculateStats();
            DisplayPip();

            // The undo button is switched off because there is nothing left to undo after the
            // restore.
            TurnOffUndoButton();
        }


        private void ResignClick(object sender, MouseButtonEventArgs e)
        {
            // Shows a message box and changes no game state.
            MessageBox.Show("Pending");
        }

        /// <summary>
        /// The point handlers pass fixed screen numbers. Mirroring for White happens only inside
        /// ClickOnPoint, so the same handler serves both colours.
        /// </summary>
        private void Click_Point_24(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(24);
        }

        private void Click_Point_23(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(23);
        }

        private void Click_Point_22(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(22);
        }

        private void Click_Point_21(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(21);
        }

        private void Click_Point_20(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(20);
        }

        private void Click_Point_19(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(19);
        }

        private void Click_Point_18(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(18);
        }


        private void Click_Point_17(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(17);
        }

        private void Click_Point_16(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(16);
        }

        private void Click_Point_15(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(15);
        }

        private void Click_Point_14(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(14);
        }

        private void Click_Point_13(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(13);
        }

        private void Click_Point_12(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(12);
        }

        private void Click_Point_11(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(11);
        }

        private void Click_Point_10(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(10);
        }


        private void Click_Point_09(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(9);
        }

        private void Click_Point_08(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(8);
        }

        private void Click_Point_07(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(7);
        }

        private void Click_Point_06(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(6);
        }

        private void Click_Point_05(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(5);
        }

        private void Click_Point_04(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(4);
        }

        private void Click_Point_03(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(3);
        }

        private void Click_Point_02(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(2);
        }

        private void Click_Point_01(object sender, MouseButtonEventArgs e)
        {
            ClickOnPoint(1);
        }
        /* Methods */

        private void TurnOnOffWhereWeTouchX(int point, bool TurnOn, int nextturn)
        {
            // Shows or hides the touch target for a point in nextturn's own numbering. For Black,
            // point N uses control pointNN. For White, point N uses control point(25-N), so 24
            // lights point01, the inverse of the mapping in ClickOnPoint. Opacity and
            // IsHitTestVisible always change together, so a hidden target takes no taps. An
            // unknown player shows an error message.
            if (nextturn == ISS.PLAYER_BLACK)
            {
                switch (point)
                {
                    case 0: //Setting visibility
                        if (TurnOn) { pointbearoffblack.Opacity = 1; pointbearoffblack.IsHitTestVisible = true; }
                        else { pointbearoffblack.Opacity = 0; pointbearoffblack.IsHitTestVisible = false; }
                        // Whatever TurnOn says, Black's bear-off case always hides White's
                        // bear-off target, so at most one bear-off area is shown at a time.
                        pointbearoffwhite.Opacity = 0; pointbearoffwhite.IsHitTestVisible = false;
                        break;
                    case 1:
                        if (TurnOn) { point01.Opacity = 1; point01.IsHitTestVisible = true; }
                        else { point01.Opacity = 0; point01.IsHitTestVisible = false; }
                        break;
                    case 2:
                        if (TurnOn) { point02.Opacity = 1; point02.IsHitTestVisible = true; }
                        else { point02.Opacity = 0; point02.IsHitTestVisible = false; }
                        break;
                    case 3:
                        if (TurnOn) { point03.Opacity = 1; point03.IsHitTestVisible = true; }
                        else { point03.Opacity = 0; point03.IsHitTestVisible = false; }
                        break;
                    case 4:
                        if (TurnOn) { point04.Opacity = 1; point04.IsHitTestVisible = true; }
                        else { point04.Opacity = 0; point04.IsHitTestVisible = false; }
                        break;
                    case 5:
                        if (TurnOn) { point05.Opacity = 1; point05.IsHitTestVisible = true; }
                        else { point05.Opacity = 0; point05.IsHitTestVisible = false; }
                        break;
                    case 6:
                        if (TurnOn) { point06.Opacity = 1; point06.IsHitTestVisible = true; }
                        else { point06.Opacity = 0; point06.IsHitTestVisible = false; }
                        break;
                    case 7:
                        if (TurnOn) { point07.Opacity = 1; point07.IsHitTestVisible = true; }
                        else { point07.Opacity = 0; point07.IsHitTestVisible = false; }
                        break;
                    case 8:
                        if (TurnOn) { point08.Opacity = 1; point08.IsHitTestVisible = true; }
                        else { point08.Opacity = 0; point08.IsHitTestVisible = false; }
                        break;
                    case 9:
                        if (TurnOn) { point09.Opacity = 1; point09.IsHitTestVisible = true; }
                        else { point09.Opacity = 0; point09.IsHitTestVisible = false; }
                        break;
                    case 10:
                        if (TurnOn) { point10.Opacity = 1; point10.IsHitTestVisible = true; }
                        else { point10.Opacity = 0; point10.IsHitTestVisible = false; }
                        break;
                    case 11:
                        if (TurnOn) { point11.Opacity = 1; point11.IsHitTestVisible = true; }
                        else { point11.Opacity = 0; point11.IsHitTestVisible = false; }
                        break;
                    case 12:
                        if (TurnOn) { point12.Opacity = 1; point12.IsHitTestVisible = true; }
                        else { point12.Opacity = 0; point12.IsHitTestVisible = false; }
                        break;
                    case 13:
                        if (TurnOn) { point13.Opacity = 1; point13.IsHitTestVisible = true; }
                        else { point13.Opacity = 0; point13.IsHitTestVisible = false; }
                        break;
                    case 14:
                        if (TurnOn) { point14.Opacity = 1; point14.IsHitTestVisible = true; }
                        else { point14.Opacity = 0; point14.IsHitTestVisible = false; }
                        break;
                    case 15:
                        if (TurnOn) { point15.Opacity = 1; point15.IsHitTestVisible = true; }
                        else { point15.Opacity = 0; point15.IsHitTestVisible = false; }
                        break;
                    case 16:
                        if (TurnOn) { point16.Opacity = 1; point16.IsHitTestVisible = true; }
                        else { point16.Opacity = 0; point16.IsHitTestVisible = false; }
                        break;
                    case 17:
                        if (TurnOn) { point17.Opacity = 1; point17.IsHitTestVisible = true; }
                        else { point17.Opacity = 0; point17.IsHitTestVisible = false; }
                        break;
                    case 18:
                        if (TurnOn) { point18.Opacity = 1; point18.IsHitTestVisible = true; }
                        else { point18.Opacity = 0; point18.IsHitTestVisible = false; }
                        break;
                    case 19:
                        if (TurnOn) { point19.Opacity = 1; point19.IsHitTestVisible = true; }
                        else { point19.Opacity = 0; point19.IsHitTestVisible = false; }
                        break;
                    case 20:
                        if (TurnOn) { point20.Opacity = 1; point20.IsHitTestVisible = true; }
                        else { point20.Opacity = 0; point20.IsHitTestVisible = false; }
                        break;
                    case 21:
                        if (TurnOn) { point21.Opacity = 1; point21.IsHitTestVisible = true; }
                        else { point21.Opacity = 0; point21.IsHitTestVisible = false; }
                        break;
                    case 22:
                        if (TurnOn) { point22.Opacity = 1; point22.IsHitTestVisible = true; }
                        else { point22.Opacity = 0; point22.IsHitTestVisible = false; }
                        break;
                    case 23:
                        if (TurnOn) { point23.Opacity = 1; point23.IsHitTestVisible = true; }
                        else { point23.Opacity = 0; point23.IsHitTestVisible = false; }
                        break;
                    case 24:
                        if (TurnOn) { point24.Opacity = 1; point24.IsHitTestVisible = true; }
                        else { point24.Opacity = 0; point24.IsHitTestVisible = false; }
                        break;
                    // The bar uses one control for both colours, so its case is the same in both
                    // switches.
                    case 25: //Setting visibility
                        if (TurnOn) { pointbar.Opacity = 1; pointbar.IsHitTestVisible = true; }
                        else { pointbar.Opacity = 0; pointbar.IsHitTestVisible = false; }
                        break;
                    default:
                        // Any point outside 0 to 25 only shows an error message and changes no
                        // control.
                        MessageBox.Show("Error highlightmove-turn_1");
                        break;
                }
            }
            else if (nextturn == ISS.PLAYER_WHITE)
            {
                // Mirrored table for White: logical point 1 maps to point24 and logical point 24
                // maps to point01.
                switch (point)
                {
                    case 0:
                        if (TurnOn) { pointbearoffwhite.Opacity = 1; pointbearoffwhite.IsHitTestVisible = true; }
                        else { pointbearoffwhite.Opacity = 0; pointbearoffwhite.IsHitTestVisible = false; }
                        // Showing White's bear-off always hides Black's, just as Black's case does
                        // the other way round.
                        pointbearoffblack.Opacity = 0; pointbearoffblack.IsHitTestVisible = false;
                        break;
                    case 24:
                        if (TurnOn) { point01.Opacity = 1; point01.IsHitTestVisible = true; }
                        else { point01.Opacity = 0; point01.IsHitTestVisible = false; }
                        break;
                    case 23:
                        if (TurnOn) { point02.Opacity = 1; point02.IsHitTestVisible = true; }
                        else { point02.Opacity = 0; point02.IsHitTestVisible = false; }
                        break;
                    case 22:
                        if (TurnOn) { point03.Opacity = 1; point03.IsHitTestVisible = true; }
                        else { point03.Opacity = 0; point03.IsHitTestVisible = false; }
                        break;
                    case 21:
                        if (TurnOn) { point04.Opacity = 1; point04.IsHitTestVisible = true; }
                        else { point04.Opacity = 0; point04.IsHitTestVisible = false; }
                        break;
                    case 20:
                        if (TurnOn) { point05.Opacity = 1; point05.IsHitTestVisible = true; }
                        else { point05.Opacity = 0; point05.IsHitTestVisible = false; }
                        break;
                    case 19:
                        if (TurnOn) { point06.Opacity = 1; point06.IsHitTestVisible = true; }
                        else { point06.Opacity = 0; point06.IsHitTestVisible = false; }
                        break;
                    case 18:
                        if (TurnOn) { point07.Opacity = 1; point07.IsHitTestVisible = true; }
                        else { point07.Opacity = 0; point07.IsHitTestVisible = false; }
                        break;
                    case 17:
                        if (TurnOn) { point08.Opacity = 1; point08.IsHitTestVisible = true; }
                        else { point08.Opacity = 0; point08.IsHitTestVisible = false; }
                        break;
                    case 16:
                        if (TurnOn) { point09.Opacity = 1; point09.IsHitTestVisible = true; }
                        else { point09.Opacity = 0; point09.IsHitTestVisible = false; }
                        break;
                    case 15:
                        if (TurnOn) { point10.Opacity = 1; point10.IsHitTestVisible = true; }
                        else { point10.Opacity = 0; point10.IsHitTestVisible = false; }
                        break;
                    case 14:
                        if (TurnOn) { point11.Opacity = 1; point11.IsHitTestVisible = true; }
                        else { point11.Opacity = 0; point11.IsHitTestVisible = false; }
                        break;
                    case 13:
                        if (TurnOn) { point12.Opacity = 1; point12.IsHitTestVisible = true; }
                        else { point12.Opacity = 0; point12.IsHitTestVisible = false; }
                        break;
                    case 12:
                        if (TurnOn) { point13.Opacity = 1; point13.IsHitTestVisible = true; }
                        else { point13.Opacity = 0; point13.IsHitTestVisible = false; }
                        break;
                    case 11:
                        if (TurnOn) { point14.Opacity = 1; point14.IsHitTestVisible = true; }
                        else { point14.Opacity = 0; point14.IsHitTestVisible = false; }
                        break;
                    case 10:
                        if (TurnOn) { point15.Opacity = 1; point15.IsHitTestVisible = true; }
                        else { point15.Opacity = 0; point15.IsHitTestVisible = false; }
                        break;
                    case 9:
                        if (TurnOn) { point16.Opacity = 1; point16.IsHitTestVisible = true; }
                        else { point16.Opacity = 0; point16.IsHitTestVisible = false; }
                        break;
                    case 8:
                        if (TurnOn) { point17.Opacity = 1; point17.IsHitTestVisible = true; }
                        else { point17.Opacity = 0; point17.IsHitTestVisible = false; }
                        break;
                    case 7:
                        if (TurnOn) { point18.Opacity = 1; point18.IsHitTestVisible = true; }
                        else { point18.Opacity = 0; point18.IsHitTestVisible = false; }
                        break;
                    case 6:
                        if (TurnOn) { point19.Opacity = 1; point19.IsHitTestVisible = true; }
                        else { point19.Opacity = 0; point19.IsHitTestVisible = false; }
                        break;
                    case 5:
                        if (TurnOn) { point20.Opacity = 1; point20.IsHitTestVisible = true; }
                        else { point20.Opacity = 0; point20.IsHitTestVisible = false; }
                        break;
                    case 4:
                        if (TurnOn) { point21.Opacity = 1; point21.IsHitTestVisible = true; }
                        else { point21.Opacity = 0; point21.IsHitTestVisible = false; }
                        break;
                    case 3:
                        if (TurnOn) { point22.Opacity = 1; point22.IsHitTestVisible = true; }
                        else { point22.Opacity = 0; point22.IsHitTestVisible = false; }
                        break;
                    case 2:
                        if (TurnOn) { point23.Opacity = 1; point23.IsHitTestVisible = true; }
                        else { point23.Opacity = 0; point23.IsHitTestVisible = false; }
                        break;
                    case 1:
                        if (TurnOn) { point24.Opacity = 1; point24.IsHitTestVisible = true; }
                        else { point24.Opacity = 0; point24.IsHitTestVisible = false; }
                        break;
                    case 25: //Setting visibility
                        if (TurnOn) { pointbar.Opacity = 1; pointbar.IsHitTestVisible = true; }
                        else { pointbar.Opacity = 0; pointbar.IsHitTestVisible = false; }

                        break;
                    default:
                        MessageBox.Show("Error highlightmove-turn_2");
                        break;
                }
            }
            else { MessageBox.Show("Error highlight possiblemoves"); }
        }



        /// <summary>
        /// Does nothing when sound is off. Each call opens the wav file from the title container,
        /// builds a SoundEffect, plays it and then disposes the stream, so no sound object is kept
        /// between calls.
        /// </summary>
        public void PlaySound(byte soundnumber)
        {
            if (ISS.soundOn == ISS.NO) { return; }

            if (soundnumber == SOUND_PIECEMOVE)
            {
                // The piece-move sound plays at volume 0.8 on Black's turn and at full volume on
                // White's turn, with pitch and pan at 0. If NextTurn is neither player, no sound
                // plays.
                if (ISS.NextTurn == ISS.PLAYER_BLACK)
                {
                    Stream audioStream = TitleContainer.OpenStream("Sounds/piecemove.wav");
                    SoundEffect sndPiecemove = SoundEffect.FromStream(audioStream);
                    // XNA audio needs FrameworkDispatcher.Update when used outside an XNA game
                    // loop, so it is called before Play.
                    Microsoft.Xna.Framework.FrameworkDispatcher.Update();
                    sndPiecemove.Play(0.8f, 0, 0);
                    // The stream is disposed only after SoundEffect.FromStream has read it and
                    // Play has been called.
                    audioStream.Dispose();
                }
                else if (ISS.NextTurn == ISS.PLAYER_WHITE)
                {
                    Stream audioStream = TitleContainer.OpenStream("Sounds/piecemove.wav");
                    SoundEffect sndPiecemove = SoundEffect.FromStream(audioStream);
                    Microsoft.Xna.Framework.FrameworkDispatcher.Update();
                    sndPiecemove.Play(1, 0, 0);
                    audioStream.Dispose();
                }
            }
            else if (soundnumber == SOUND_DICE)
            {
                Microsoft.Xna.Framework.FrameworkDispatcher.Update();
                Stream audioStream;
                SoundEffect sndDicemove;

                // Next(1, 10) returns 1 to 9 because the upper bound is exclusive. Values 1 to 5
                // pick the first dice sound (5 chances in 9), and 6 to 9 pick the second (4 in 9).
                int Randomnumber = nxtRnd.Next(1, 10);
                if (Randomnumber < 6)
                {
                    audioStream = TitleContainer.OpenStream("Sounds/diceroll01.wav");
                    sndDicemove = SoundEffect.FromStream(audioStream);
                    sndDicemove.Play();
                    audioStream.Dispose();
                }
                else
                {
                    audioStream = TitleContainer.OpenStream("Sounds/diceroll02.wav");
                    sndDicemove = SoundEffect.FromStream(audioStream);
                    sndDicemove.Play();
                    audioStream.Dispose();
                }
            }
            else
            {
                // Any other sound number only shows an error message.
                MessageBox.Show("Play Error");
            }
        }




        /// <summary>
        /// Starts an asynchronous fetch of the leaderboard and shows the player's rating. It then
        /// either asks for the player's name and country or hides the name/country panel.
        /// </summary>
        private void LoadLeaderboard()
        {
            // Once leaderboardloaded is true, the method returns without clearing the list or
            // sending a request.
            if (leaderboardloaded) { return; }
            LoadingLeaderBoardWarning.Opacity = 1;
            // The old rows are cleared and detached from the list control before the new request,
            // so stale scores are not shown while loading.
            leaderboardList.Clear();
            LeaderboardList.ItemsSource = null;
            // The completion handler is attached before the request is sent, so the response
            // cannot arrive before the handler is in place.
            client.RetrieveHighScoresBackgammonCompleted += new EventHandler<RetrieveHighScoresBackgammonCompletedEventArgs>(OnGetAllBackgammonPlayersCompleted);

            // The reload button is hidden and made untappable while the request is pending.
            ReloadLeaderboardButton.Opacity = 0;
            ReloadLeaderboardButton.IsHitTestVisible = false;
            LoadingLeaderBoardWarning.Opacity = 1;
            LoadingLeaderBoardWarning.Text = "Loading Leaderboard";

            // The call returns at once; the results arrive later in
            // OnGetAllBackgammonPlayersCompleted.
            client.RetrieveHighScoresBackgammonAsync(GAME_ID_BACKGAMMON);
            // The rating is shown from local state without waiting for the web-service response.
            PlayerELOScore.Text = "Your rating: " + ISS.rating.ToString();

            // The name is padded with spaces before Substring(0, 6), so short names do not throw.
            // For example, "Bob" becomes "Bob   " after padding and cutting, which is not
            // "Player", while "Player12" does match.
            if ((ISS.PlayerName == "") || (ISS.PlayerName == ".") || (ISS.CountryName == ".") || (ISS.CountryName == "") || (ISS.PlayerName + "       ").Substring(0, 6) == "Player")
            {
                // Returning here leaves the name/country grid as it is, so it is hidden only for a
                // player whose name and country pass the checks.
                AskForNameAndCountry();
                return;
            }
            PlayerNameCountryGrid.Opacity = 0; //turn off information page
            PlayerNameCountryGrid.IsHitTestVisible = false;
        }
    }
}
