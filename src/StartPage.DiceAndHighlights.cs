/*
 * Applies backgammon moves to MainBoard's two per-color piece-count arrays, throws and paints the
 * dice, and drives the on-screen highlighting of source pieces and destination points. Each color
 * counts points from its own side, 1 to 24, with index 0 holding borne-off pieces and 25 the bar,
 * so black point p is white point 25 - p and a move subtracts the die value. Candidate moves sit
 * in MoveList, one row per full move with a start point and a die value in each slot, and
 * MoveListValid marks which rows are still possible. The highlight and filter methods read these
 * rows together with ISS.dice_value, whose entries are negated once used. ISS.NextTurn decides
 * whose arrays, dice pictures and mirrored triangles are touched, so it must name the mover before
 * the single-move, removal and highlight methods run; dice draws walk a shared index into dice
 * tables, and that index and a doubles tally are written to s.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        //  This computer move signature is used only when there are automatic moves
        //  for ELO testing or demonstration purposes.  This will remain in the
        //  source as a means of testing the results of estimators of the ELO rating.
        private void MakeComputerMoveAutomaticELOTesting(int whichmove, int turn)
        {
            // Slot k of MoveList row whichmove keeps its start point in column 2k and its die
            // value in column 2k + 1; a negative start marks an empty slot, which the loops below
            // skip.
            int trianglenum_start,
                trianglenum_finish,
                AdvanceNumMoves;

            bool OffBoard;
            if (turn == ISS.PLAYER_BLACK)
            {
                // Slots are applied in order, so a later slot may start from the point an earlier
                // slot just filled, as when one piece moves twice with a double.
                for (int MoveLoop = 0; MoveLoop < 4; MoveLoop++)
                {
                    trianglenum_start =
                        MoveList[whichmove, MoveLoop * 2];
                    if (trianglenum_start < 0) continue;
                    AdvanceNumMoves =
                        MoveList[whichmove, 1 + MoveLoop * 2];
                    // Example: a start of 8 with a die of 3 lands on 5, while a start of 2 with a
                    // die of 5 gives -3, which counts as borne off.
                    trianglenum_finish = trianglenum_start - AdvanceNumMoves;
                    if (trianglenum_finish <= 0)
                    {
                        OffBoard = true;
                    }
                    else
                    {
                        OffBoard = false;
                    }
                    // The check only shows a message; the decrement below runs either way.
                    if (MainBoard.BlackPieces[trianglenum_start] == 0)
                    {
                        MessageBox.Show("Error MakeComputerMoveImpossible-1");
                    }
                    MainBoard.BlackPieces[trianglenum_start]--;

                    if (OffBoard)
                    {
                        // Index 0 collects every borne-off piece, however far past the edge the
                        // die reached.
                        MainBoard.BlackPieces[0]++;
                    }
                    else
                    {
                        MainBoard.BlackPieces[trianglenum_finish]++;
                    }
                    // Only a piece that lands on a board point can hit; bearing off never touches
                    // the opponent's array.
                    if (trianglenum_finish > 0)
                    {
                        // The landing point is mirrored into white's numbering, so black point 5
                        // is white point 20.
                        int BHitTriangle = 25 - trianglenum_finish;
                        // Two or more white pieces make the point blocked; here that only produces
                        // a message.
                        if (MainBoard.WhitePieces[BHitTriangle] >= 2)
                        {
                            MessageBox.Show("Error MCM-1");
                        }
                        // A single white piece there is hit: it leaves the point and joins white's
                        // bar at index 25.
                        if (MainBoard.WhitePieces[BHitTriangle] == 1)
                        {
                            MainBoard.WhitePieces[BHitTriangle]--;
                            MainBoard.WhitePieces[25]++;
                        }

                    }
                }
            }
            else if (turn == ISS.PLAYER_WHITE)
            {
                // Same steps as the black branch with the arrays swapped: white moves in its own
                // numbering, and a hit sends a black piece to black's bar at index 25.
                for (int MoveLoop = 0; MoveLoop < 4; MoveLoop++)
                {
                    trianglenum_start =
                        MoveList[whichmove, MoveLoop * 2];
                    if (trianglenum_start < 0) continue;
                    AdvanceNumMoves =
                        MoveList[whichmove, 1 + MoveLoop * 2];
                    trianglenum_finish = trianglenum_start - AdvanceNumMoves;
                    if (trianglenum_finish <= 0)
                    {
                        OffBoard = true;
                    }
                    else
                    {
                        OffBoard = false;
                    }
                    if (MainBoard.WhitePieces[trianglenum_start] == 0)
                    {
                        MessageBox.Show("Error MakeComputerMoveImpossible-2");
                    }

                    MainBoard.WhitePieces[trianglenum_start]--;

                    if (OffBoard)
                    {
                        MainBoard.WhitePieces[0]++;
                    }
                    else
                    {
                        MainBoard.WhitePieces[trianglenum_finish]++;
                    }
                    if (trianglenum_finish > 0)
                    {
                        int AHitTriangle = 25 - trianglenum_finish;
                        if (MainBoard.BlackPieces[AHitTriangle] >= 2)
                        {
                            MessageBox.Show("Error MCM-2");
                        }
                        if (MainBoard.BlackPieces[AHitTriangle] == 1)
                        {
                            MainBoard.BlackPieces[AHitTriangle]--;
                            MainBoard.BlackPieces[25]++;
                        }

                    }
                }

            }
            else
            {
                // A turn value other than the two player constants leaves the board unchanged.
                MessageBox.Show("Error MakeComputerMove()");
            }
        }

        //  This is a shorter form of MakeComputerMoveAutomaticELOTesting.  This form
        //  is used when there are no automatic moves for ELO testing or demonstration
        //  purposes.
        private void MakeOneMove(int FromTriangle, int AdvanceNumMoves)
        {
            int DestinationTriangle;
            bool OffBoard;
            // Same arithmetic as the row-based method, but for one piece and one die, with the
            // color taken from ISS.NextTurn rather than from a parameter.
            if (ISS.NextTurn == ISS.PLAYER_BLACK)
            {
                if (FromTriangle >= 0)
                {
                    // Example: from 6 with a 4 the piece lands on 2; from 3 with a 6 it reaches -3
                    // and goes to index 0.
                    DestinationTriangle = FromTriangle - AdvanceNumMoves;
                    if (DestinationTriangle <= 0)
                    {
                        OffBoard = true;
                    }
                    else
                    {
                        OffBoard = false;
                    }
                    if (MainBoard.BlackPieces[FromTriangle] == 0)
                    {
                        MessageBox.Show("Error MakeOneMove-1");
                    }

                    MainBoard.BlackPieces[FromTriangle]--;

                    if (OffBoard)
                    {
                        MainBoard.BlackPieces[0]++;

                    }
                    else
                    {
                        MainBoard.BlackPieces[DestinationTriangle]++;
                    }
                    // A destination of 0 or below skips the hit test, because the mirrored index
                    // 25 - d would otherwise point at the bar or past the array.
                    if (DestinationTriangle > 0)
                    {
                        // Example: a black piece landing on 9 checks white point 16.
                        int BHitTriangle = 25 - DestinationTriangle;
                        if (MainBoard.WhitePieces[BHitTriangle] >= 2)
                        {
                            MessageBox.Show("Error MakeOneMove-2");
                        }
                        if (MainBoard.WhitePieces[BHitTriangle] == 1)
                        {
                            MainBoard.WhitePieces[BHitTriangle]--;
                            MainBoard.WhitePieces[25]++;
                        }
                    }
                }
                else
                {
                    // A negative start point reaches this message for black; for white the same
                    // input leaves the board unchanged without a message.
                    MessageBox.Show("error MakeOneMove 3");
                }
            }
            else if (ISS.NextTurn == ISS.PLAYER_WHITE)
            {
                if (FromTriangle >= 0)
                {
                    DestinationTriangle = FromTriangle - AdvanceNumMoves;
                    if (DestinationTriangle <= 0)
                    {
                        OffBoard = true;
                    }
                    else
                    {
                        OffBoard = false;
                    }
                    if (MainBoard.WhitePieces[FromTriangle] == 0)
                    {
                        MessageBox.Show("Error MakeOneMove 4");
                    }

                    MainBoard.WhitePieces[FromTriangle]--;

                    if (OffBoard)
                    {
                        MainBoard.WhitePieces[0]++;

                    }
                    else
                    {
                        MainBoard.WhitePieces[DestinationTriangle]++;
                    }
                    if (DestinationTriangle > 0)
                    {
                        // White's landing point d is black's point 25 - d; a lone black piece
                        // there moves to black's bar at index 25.
                        int AHitTriangle = 25 - DestinationTriangle;
                        if (MainBoard.BlackPieces[AHitTriangle] >= 2)
                        {
                            MessageBox.Show("Error MakeOneMove 5");
                        }
                        if (MainBoard.BlackPieces[AHitTriangle] == 1)
                        {
                            MainBoard.BlackPieces[AHitTriangle]--;
                            MainBoard.BlackPieces[25]++;
                        }

                    }



                }

            }
            else
            {
                MessageBox.Show("Error MakeOneMove 6");
            }
        }


        /// <summary>
        /// Resets the doubles tally that ThrowDice consults under option 1, passes the zero to s
        /// under "doublebalance" and calls s.Save(), so each game starts from an even balance.
        /// </summary>
        private void InitializeDice()
        {
            ISS.balanceofdoublesinthisgame = 0;
            s.AddOrUpdateValue("doublebalance", ISS.balanceofdoublesinthisgame);
            s.Save();

        }
        /// <summary>
        /// Fills dice1 and dice2 with faces, and dice3 and dice4 with a copy for doubles or 0;
        /// whichplayer matters only under option 1, where it picks which side of the doubles tally
        /// is checked.
        /// </summary>
        private void ThrowDice(out int dice1, out int dice2, out int dice3, out int dice4,
            int whichplayer)
        {

            // ISS.dicethrowoption picks the source: 1 draws from RandomOrgDice with doubles
            // balancing, 2 draws from the same table without it, 3 draws from ExcelDice, and any
            // other value shows a message and falls back to nxtDice.
            switch (ISS.dicethrowoption)
            {
                case 1:  //  called when throwing actual dice
                    {
                        // Each draw reads the shared index and then advances it; once it passes
                        // 99997 it wraps to 1, so the table is read in a cycle and consecutive
                        // throws never reuse an entry until the wrap.
                        dice1 = RandomOrgDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        dice2 = RandomOrgDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        // balanceofdoublesinthisgame is a net tally: a kept black double adds one
                        // and a kept white double subtracts one, so a positive value means black
                        // has had more doubles.
                        if (dice1 == dice2)
                        {
                            if (whichplayer == ISS.PLAYER_BLACK)
                            {
                                // Black is ahead, so a new black double is kept only with
                                // probability 1 / balance and otherwise redrawn once. At balance 1
                                // it is always kept; at balance 4 any randompick above 0.25 forces
                                // a redraw, about three times in four.
                                if (ISS.balanceofdoublesinthisgame >= 1)
                                {
                                    double randompick = nxtRnd.NextDouble();
                                    if (randompick > (1.0 / ISS.balanceofdoublesinthisgame))
                                    {
                                        dice1 = RandomOrgDice[ISS.nextrandomnumber];
                                        ISS.nextrandomnumber++;
                                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                                        dice2 = RandomOrgDice[ISS.nextrandomnumber];
                                        ISS.nextrandomnumber++;
                                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                                    }
                                    // The redraw can itself be a double; only a double that stands
                                    // after this point raises the tally.
                                    if (dice1 == dice2)
                                    {
                                        ISS.balanceofdoublesinthisgame++;
                                    }
                                }
                                else
                                {
                                    // With a balance of zero or below black is not ahead, so the
                                    // double stands and the tally moves up by one.
                                    ISS.balanceofdoublesinthisgame++;
                                }
                            }
                            else if (whichplayer == ISS.PLAYER_WHITE)
                            {
                                // White uses the negative side of the same tally; Math.Abs turns a
                                // balance of -2 into a keep chance of 0.5, mirroring the black
                                // case.
                                if (ISS.balanceofdoublesinthisgame <= -1)
                                {
                                    double randompick = nxtRnd.NextDouble();
                                    if (randompick > Math.Abs(1.0 / ISS.balanceofdoublesinthisgame))
                                    {
                                        dice1 = RandomOrgDice[ISS.nextrandomnumber];
                                        ISS.nextrandomnumber++;
                                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                                        dice2 = RandomOrgDice[ISS.nextrandomnumber];
                                        ISS.nextrandomnumber++;
                                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                                    }
                                    if (dice1 == dice2)
                                    {
                                        ISS.balanceofdoublesinthisgame--;
                                    }
                                }
                                else
                                {
                                    ISS.balanceofdoublesinthisgame--;
                                }
                            }

                        }
                        // Written whether or not a double was thrown; options 2 and 3 never change
                        // the tally.
                        s.AddOrUpdateValue("doublebalance", ISS.balanceofdoublesinthisgame);
                        break;
                    }
                case 2:  //  Automatically drawing Dice without the Double Doesn't Help Dice House Rule
                    {
                        dice1 = RandomOrgDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        dice2 = RandomOrgDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        break;
                    }
                case 3:
                    {
                        dice1 = ExcelDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        dice2 = ExcelDice[ISS.nextrandomnumber];
                        ISS.nextrandomnumber++;
                        if (ISS.nextrandomnumber > 99997) ISS.nextrandomnumber = 1;
                        break;
                    }
                default:
                    MessageBox.Show("Error throw dice");
                    dice1 = nxtDice.Next(1, 7);
                    dice2 = nxtDice.Next(1, 7);
                    break;
            }
            // Every path should end with two faces from 1 to 6, because PaintDice indexes
            // DiceImage with value - 1.
            if (dice1 < 1 | dice2 < 1 | dice1 > 6 | dice2 > 6)
            {
                MessageBox.Show("Dice Error:" + dice1.ToString() + "-" + dice2.ToString());
            }

            // A double fills all four dice with the same face; otherwise the third and fourth are
            // 0, marking them as absent.
            if (dice1 == dice2)
            {
                dice3 = dice4 = dice1;
            }
            else
            {
                dice3 = dice4 = 0;
            }
            // The advanced table index is written under "nxtrnd" and saved after every throw,
            // together with any tally written under option 1.
            s.AddOrUpdateValue("nxtrnd", ISS.nextrandomnumber);
            s.Save();
        }


        //  This routine removes individual dice.  Note that the dice may not be removed in sequential order
        //  when a player sweep the board such that different combinations of dice can't play all 15 pieces.
        //  (The strict rules of backgammon say a player must use as many dice as possible).
        private void RemoveDice(int dicetoremove)
        {
            // A die is marked used by negating its ISS.dice_value entry and dimming its picture to
            // DARK_OPACITY; a negated entry never equals a positive dicetoremove, so a later call
            // with the same value falls through to the next unused die.
            if (ISS.NextTurn == ISS.PLAYER_BLACK)
            {
                // Math.Abs keeps this test right after one entry has been negated: 5 and -3 still
                // count as different dice, and 4 and -4 still count as a double.
                if (Math.Abs(ISS.dice_value[0]) != Math.Abs(ISS.dice_value[1]))
                {
                    if (ISS.dice_value[0] == dicetoremove)
                    {
                        // For two different dice the first value is drawn on BlackDice2 and the
                        // second on BlackDice3, as PaintDice lays them out; a picture not at full
                        // opacity counts as already used.
                        if (BlackDice2.Opacity == 1.0)
                        {
                            BlackDice2.Opacity = DARK_OPACITY;
                            ISS.dice_value[0] = ISS.dice_value[0] * (-1);
                            return;
                        }
                    }
                    else if (ISS.dice_value[1] == dicetoremove)
                    {
                        if (BlackDice3.Opacity == 1.0)
                        {
                            BlackDice3.Opacity = DARK_OPACITY;
                            ISS.dice_value[1] = ISS.dice_value[1] * (-1);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Could not removedice-1!");
                        return;
                    }
                }
                else
                {
                    // Doubles use all four pictures in order; with double 4s the first call dims
                    // BlackDice1 and negates entry 0, so the next call skips to entry 1 and dims
                    // BlackDice2, and so on.
                    if (ISS.dice_value[0] == dicetoremove)
                    {
                        if (BlackDice1.Opacity == 1.0)
                        {
                            BlackDice1.Opacity = DARK_OPACITY;
                            ISS.dice_value[0] = ISS.dice_value[0] * (-1);
                            return;
                        }
                    }
                    else if (ISS.dice_value[1] == dicetoremove)
                    {
                        if (BlackDice2.Opacity == 1.0)
                        {
                            BlackDice2.Opacity = DARK_OPACITY;
                            ISS.dice_value[1] = ISS.dice_value[1] * (-1);
                            return;
                        }

                    }
                    else if (ISS.dice_value[2] == dicetoremove)
                    {
                        if (BlackDice3.Opacity == 1.0)
                        {
                            BlackDice3.Opacity = DARK_OPACITY;
                            ISS.dice_value[2] = ISS.dice_value[2] * (-1);
                            return;
                        }

                    }
                    else if (ISS.dice_value[3] == dicetoremove)
                    {
                        if (BlackDice4.Opacity == 1.0)
                        {
                            BlackDice4.Opacity = DARK_OPACITY;
                            ISS.dice_value[3] = ISS.dice_value[3] * (-1);
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("Could not removedice-2!");
                        return;
                    }
                }
            }
            else   // Player 2
            {
                // White uses separate if tests that also require the picture to be at full
                // opacity; a value that matches no unused die returns without a message.
                if (Math.Abs(ISS.dice_value[0]) != Math.Abs(ISS.dice_value[1]))
                {
                    if (ISS.dice_value[0] == dicetoremove && WhiteDice2.Opacity == 1.0)
                    {
                        WhiteDice2.Opacity = DARK_OPACITY;
                        ISS.dice_value[0] = ISS.dice_value[0] * (-1);
                        return;
                    }
                    if (ISS.dice_value[1] == dicetoremove && WhiteDice3.Opacity == 1.0)
                    {
                        WhiteDice3.Opacity = DARK_OPACITY;
                        ISS.dice_value[1] = ISS.dice_value[1] * (-1);
                        return;
                    }
                }
                else
                {
                    if (ISS.dice_value[0] == dicetoremove && WhiteDice1.Opacity == 1.0)
                    {
                        WhiteDice1.Opacity = DARK_OPACITY;
                        ISS.dice_value[0] = ISS.dice_value[0] * (-1);
                        return;
                    }
                    if (ISS.dice_value[1] == dicetoremove && WhiteDice2.Opacity == 1.0)
                    {
                        WhiteDice2.Opacity = DARK_OPACITY;
                        ISS.dice_value[1] = ISS.dice_value[1] * (-1);
                        return;
                    }
                    if (ISS.dice_value[2] == dicetoremove && WhiteDice3.Opacity == 1.0)
                    {
                        WhiteDice3.Opacity = DARK_OPACITY;
                        ISS.dice_value[2] = ISS.dice_value[2] * (-1);
                        return;
                    }
                    if (ISS.dice_value[3] == dicetoremove && WhiteDice4.Opacity == 1.0)
                    {
                        WhiteDice4.Opacity = DARK_OPACITY;
                        ISS.dice_value[3] = ISS.dice_value[3] * (-1);
                        return;
                    }


                }
            }
        }

        //  This routine puts the dice image on the screen.
        private void PaintDice(int d1, int d2, int d3, int d4, int who, bool showrealvalues)
        {
            // Only the mover's dice are shown, so the other color's four pictures are hidden
            // first.
            if (who == ISS.PLAYER_BLACK)
            {
                WhiteDice1.Opacity = WhiteDice2.Opacity = WhiteDice3.Opacity = WhiteDice4.Opacity = 0;
                // Different faces use the middle two pictures, 2 and 3, with the outer two hidden.
                if (d1 != d2)  // These are the normal 'double-dice'
                {
                    BlackDice1.Opacity = BlackDice4.Opacity = 0;
                    if (showrealvalues)
                    {
                        // Faces 1 to 6 map to DiceImage rows 0 to 5; column 0 holds the black set
                        // and column 1 the white set.
                        BlackDice2.Fill = DiceImage[d1 - 1, 0];
                        BlackDice3.Fill = DiceImage[d2 - 1, 0];
                    }
                    else
                    {
                        // With showrealvalues false both pictures get row 6, the one past the six
                        // faces, so the values stay hidden.
                        BlackDice2.Fill = DiceImage[6, 0];
                        BlackDice3.Fill = DiceImage[6, 0];
                    }
                    BlackDice2.Opacity = BlackDice3.Opacity = 1;
                }
                else  // These are the homely 'Quad Dice'
                {
                    // A double shown for real fills all four pictures; hidden, it uses the same
                    // two-picture layout as a normal roll, so neither the faces nor their count
                    // show.
                    if (showrealvalues)
                    {
                        BlackDice1.Fill = DiceImage[d1 - 1, 0];
                        BlackDice2.Fill = DiceImage[d2 - 1, 0];
                        BlackDice3.Fill = DiceImage[d3 - 1, 0];
                        BlackDice4.Fill = DiceImage[d4 - 1, 0];
                        BlackDice1.Opacity = BlackDice2.Opacity = BlackDice3.Opacity = BlackDice4.Opacity = 1;
                    }
                    else
                    {
                        BlackDice1.Opacity = BlackDice4.Opacity = 0;
                        BlackDice2.Fill = DiceImage[6, 0];
                        BlackDice3.Fill = DiceImage[6, 0];
                        BlackDice2.Opacity = BlackDice3.Opacity = 1;

                    }
                }
            }
            else
            {
                // White repeats the black layout using column 1 of DiceImage.
                BlackDice1.Opacity = BlackDice2.Opacity = BlackDice3.Opacity = BlackDice4.Opacity = 0;
                if (d1 != d2)
                {
                    WhiteDice1.Opacity = WhiteDice4.Opacity = 0;
                    if (showrealvalues)
                    {
                        WhiteDice2.Fill = DiceImage[d1 - 1, 1];
                        WhiteDice3.Fill = DiceImage[d2 - 1, 1];
                    }
                    else
                    {
                        WhiteDice2.Fill = DiceImage[6, 1];
                        WhiteDice3.Fill = DiceImage[6, 1];
                    }
                    WhiteDice2.Opacity = WhiteDice3.Opacity = 1;
                }
                else
                {
                    if (showrealvalues)
                    {
                        WhiteDice1.Fill = DiceImage[d1 - 1, 1];
                        WhiteDice2.Fill = DiceImage[d2 - 1, 1];
                        WhiteDice3.Fill = DiceImage[d3 - 1, 1];
                        WhiteDice4.Fill = DiceImage[d4 - 1, 1];
                        WhiteDice1.Opacity = WhiteDice2.Opacity = WhiteDice3.Opacity = WhiteDice4.Opacity = 1;
                    }
                    else
                    {
                        WhiteDice1.Opacity = WhiteDice4.Opacity = 0;
                        WhiteDice2.Fill = DiceImage[6, 1];
                        WhiteDice3.Fill = DiceImage[6, 1];
                        WhiteDice2.Opacity = WhiteDice3.Opacity = 1;
                    }
                }

            }
        }

        // This routine clears all destination points on the board.
        private void TurnOffAllDestinationPoints()
        {
            // This loop clears every point up to 24 through
            // DestinationTriangleOnOff, so the visible highlights are turned off too.
            for (int i = 0; i <= 24; i++)
            {
                DestinationBoard[i] = false;
                DestinationTriangleOnOff(i, false);
            }
            // Point 25 is cleared only in the array, because DestinationTriangleOnOff has no case
            // for 25 and would show its error message.
            DestinationBoard[25] = false;
        }

        // This routine sets up the destination triangles so at least one Source
        // Triangle exists for each destination point.  This provides a simplistic
        // form of help for the player.
        private void TurnOnAllDestinationPoints(int DiceNum, int fromwhichpoint)
        {
            // A row counts when it is still valid and its slot DiceNum starts at the touched
            // point; slot DiceNum uses columns 2*DiceNum - 2 for the start and 2*DiceNum - 1 for
            // the die.
            for (int i = 0; i < MovesFound; i++)
            {
                if (MoveListValid[i] & MoveList[i, (DiceNum * 2) - 2] == fromwhichpoint)
                {
                    int triangleend1 = MoveList[i, (DiceNum * 2) - 1];
                    // Example: a start of 13 with a die of 5 gives destination 8.
                    int destinationtriangle1 = MoveList[i, (DiceNum * 2) - 2] - triangleend1;
                    // A destination above 24 or a die outside 1 to 6 marks a malformed row; only a
                    // message results.
                    if (destinationtriangle1 > 24 | (triangleend1 < 1 | triangleend1 > 6))
                    {
                        MessageBox.Show("Error TurnOnAllDestinationPoints-1");
                    }
                    // A negative landing is treated as a bear-off and lit as point 0, the same as
                    // landing exactly on 0.
                    if (destinationtriangle1 < 0)
                    {
                        destinationtriangle1 = 0;  // Go to off side of board - No Highlight
                    }
                    // When the same row's next slot starts where this one ended, the same piece
                    // moves again, so its later landings are lit too; with double 3s from 13, a
                    // row carrying one piece four times lights 10, 7, 4 and 1.
                    if (destinationtriangle1 > 0)
                    {
                        int nextDiceNum = DiceNum + 1;
                        int nextmovenum = i;
                        // The row is the same one already matched, so only the start of the next
                        // slot is a new condition here.
                        if (MoveListValid[nextmovenum] & MoveList[nextmovenum, (DiceNum * 2) - 2] == fromwhichpoint &
                             MoveList[nextmovenum, nextDiceNum * 2 - 2] == destinationtriangle1)
                        {
                            int triangleend2 = MoveList[nextmovenum, nextDiceNum * 2 - 1];
                            int destinationtriangle2 = MoveList[nextmovenum, nextDiceNum * 2 - 2] - triangleend2;
                            if (destinationtriangle2 > 24 | (triangleend2 < 1 | triangleend2 > 6))
                            {
                                MessageBox.Show("Error TurnOnAllDestinationPoints-2");
                            }
                            if (destinationtriangle2 < 0)
                            {
                                destinationtriangle2 = 0; // Go to off side of board - No Highlight
                            }
                            if (destinationtriangle2 > 0)
                            {
                                int nextDiceNum1 = nextDiceNum + 1;
                                int nextmovenum1 = nextmovenum;
                                // The third step requires the row's earlier slots to match the
                                // chain so far, so only one piece's continued path is followed.
                                if (MoveListValid[nextmovenum] & MoveList[nextmovenum1, (DiceNum * 2) - 2] == fromwhichpoint &
                                    MoveList[nextmovenum1, nextDiceNum * 2 - 2] == destinationtriangle1 &
                                    MoveList[nextmovenum1, nextDiceNum1 * 2 - 2] == destinationtriangle2)
                                {
                                    int triangleend3 = MoveList[nextmovenum1, nextDiceNum1 * 2 - 1];
                                    int destinationtriangle3 = MoveList[nextmovenum1, nextDiceNum1 * 2 - 2] - triangleend3;
                                    if (destinationtriangle3 > 24 | (triangleend3 < 1 | triangleend3 > 6))
                                    {
                                        MessageBox.Show("Error TurnOnAllDestinationPoints-3");
                                    }
                                    if (destinationtriangle3 < 0)
                                    {
                                        destinationtriangle3 = 0; // Go to off side of board - No Highlight
                                    }
                                    if (destinationtriangle3 > 0)
                                    {
                                        int nextDiceNum2 = nextDiceNum1 + 1;
                                        int nextmovenum2 = nextmovenum1;
                                        if (MoveListValid[nextmovenum] & MoveList[nextmovenum2, (DiceNum * 2) - 2] == fromwhichpoint &
                                            MoveList[nextmovenum2, nextDiceNum * 2 - 2] == destinationtriangle1 &
                                            MoveList[nextmovenum2, nextDiceNum1 * 2 - 2] == destinationtriangle2 &
                                            MoveList[nextmovenum2, nextDiceNum2 * 2 - 2] == destinationtriangle3)
                                        {
                                            int triangleend4 = MoveList[nextmovenum2, nextDiceNum2 * 2 - 1];
                                            int destinationtriangle4 = MoveList[nextmovenum2, nextDiceNum2 * 2 - 2] - triangleend4;
                                            if (destinationtriangle4 > 24 | (triangleend4 < 1 | triangleend4 > 6))
                                            {
                                                MessageBox.Show("Error TurnOnAllDestinationPoints-4");
                                            }
                                            if (destinationtriangle4 < 0)
                                            {
                                                destinationtriangle4 = 0; // Go to off side of board - No Highlight
                                            }
                                            DestinationTriangleOnOff(destinationtriangle4, true);
                                        }
                                    }
                                    DestinationTriangleOnOff(destinationtriangle3, true);
                                }
                            }
                            DestinationTriangleOnOff(destinationtriangle2, true);
                        }
                    }
                    // The first landing point is lit for every matching row, whether or not a
                    // chain continued below; each call is independent, so lighting the deeper
                    // points first has no visible effect.
                    DestinationTriangleOnOff(destinationtriangle1, true);
                }
            }
        }

        //  This routine turns on or off the opacity for the destination triangle.
        private void DestinationTriangleOnOff(int trianglenum, bool TurnOn)
        {
            double opacity;
            if (TurnOn)
            {
                opacity = 1.0;
                // DestinationBoard is set in the mover's own numbering, before the mirroring
                // below.
                DestinationBoard[trianglenum] = true;
            }
            else
            {
                opacity = 0f;
                DestinationBoard[trianglenum] = false;
            }
            // With help off the highlight stays invisible, but DestinationBoard still records the
            // destination.
            if (ISS.helpOn == ISS.NO)
            {
                opacity = 0.00;
            }
            // White points are mirrored onto the board's triangles, so white point 3 is drawn on
            // triangle22; 0 is not mirrored because bear-off has its own triangles.
            if (ISS.NextTurn == ISS.PLAYER_WHITE & trianglenum > 0 & trianglenum < 25)
            {
                trianglenum = 25 - trianglenum;
            }
            switch (trianglenum)
            {
                case 0:  //  Bearoff Destination
                    // Both bear-off triangles are reset first so that only the mover's bear-off
                    // area can be lit.
                    pointbearoffblacktriangle.Opacity = pointbearoffwhitetriangle.Opacity = 0;
                    if (ISS.NextTurn == ISS.PLAYER_BLACK) pointbearoffblacktriangle.Opacity = opacity;
                    else pointbearoffwhitetriangle.Opacity = opacity;
                    break;
                case 1:
                    triangle01.Opacity = opacity;
                    break;
                case 2:
                    triangle02.Opacity = opacity;
                    break;
                case 3:
                    triangle03.Opacity = opacity;
                    break;
                case 4:
                    triangle04.Opacity = opacity;
                    break;
                case 5:
                    triangle05.Opacity = opacity;
                    break;
                case 6:
                    triangle06.Opacity = opacity;
                    break;
                case 7:
                    triangle07.Opacity = opacity;
                    break;
                case 8:
                    triangle08.Opacity = opacity;
                    break;
                case 9:
                    triangle09.Opacity = opacity;
                    break;
                case 10:
                    triangle10.Opacity = opacity;
                    break;
                case 11:
                    triangle11.Opacity = opacity;
                    break;
                case 12:
                    triangle12.Opacity = opacity;
                    break;
                case 13:
                    triangle13.Opacity = opacity;
                    break;
                case 14:
                    triangle14.Opacity = opacity;
                    break;
                case 15:
                    triangle15.Opacity = opacity;
                    break;
                case 16:
                    triangle16.Opacity = opacity;
                    break;
                case 17:
                    triangle17.Opacity = opacity;
                    break;
                case 18:
                    triangle18.Opacity = opacity;
                    break;
                case 19:
                    triangle19.Opacity = opacity;
                    break;
                case 20:
                    triangle20.Opacity = opacity;
                    break;
                case 21:
                    triangle21.Opacity = opacity;
                    break;
                case 22:
                    triangle22.Opacity = opacity;
                    break;
                case 23:
                    triangle23.Opacity = opacity;
                    break;
                case 24:
                    triangle24.Opacity = opacity;
                    break;
                // Any number outside 0 to 24, including 25, reaches this case and changes no
                // picture.
                default:
                    MessageBox.Show("Error destinationtriangle");
                    break;
            }

        }

        //  This routine permits a source peg to be highlighted
        private void TurnOnSourcePeg(int thepoint, int typeofthickness)
        {
            // SourceBoard is marked in the mover's numbering; point 25 is the bar, drawn as a
            // single bar shape rather than as a stacked piece.
            SourceBoard[thepoint] = true;
            if (ISS.NextTurn == ISS.PLAYER_BLACK)
            {
                if (thepoint == 25)  //  Bar shows black player who to move
                {
                    BlackPlayerBar.Stroke = OutlineWhitePegBrush;
                    // THICKNESSNORMAL selects the thin outline; any other value selects the thick
                    // one.
                    if (typeofthickness == THICKNESSNORMAL)
                    {
                        BlackPlayerBar.StrokeThickness = BLACKTHINTOUCH;
                    }
                    else
                    {
                        BlackPlayerBar.StrokeThickness = BLACKTHICKTOUCH;
                    }
                    BlackPlayerBar.RadiusX = 16;
                    BlackPlayerBar.RadiusY = 16;
                }
                else
                {
                    // The outlined piece is the top drawn one, column count - 1, capped at 4
                    // because at most five pieces per point are drawn; with 7 pieces column 4 is
                    // used. The point must hold at least one piece, or the column would be -1.
                    BlackPiece[thepoint, Math.Min(MainBoard.BlackPieces[thepoint] - 1, 4)].Stroke = OutlineWhitePegBrush;
                    if (typeofthickness == THICKNESSNORMAL)
                    {
                        BlackPiece[thepoint, Math.Min(MainBoard.BlackPieces[thepoint] - 1, 4)].StrokeThickness = BLACKTHINTOUCH;
                    }
                    else
                    {
                        BlackPiece[thepoint, Math.Min(MainBoard.BlackPieces[thepoint] - 1, 4)].StrokeThickness = BLACKTHICKTOUCH;
                    }
                    BlackPiece[thepoint, Math.Min(MainBoard.BlackPieces[thepoint] - 1, 4)].RadiusX = 16;
                    BlackPiece[thepoint, Math.Min(MainBoard.BlackPieces[thepoint] - 1, 4)].RadiusY = 16;
                }
            }
            else
            {
                if (thepoint == 25)  //  Bar shows white player who to move
                {
                    WhitePlayerBar.Stroke = OutlineBlackPegBrush;
                    if (typeofthickness == THICKNESSNORMAL)
                    {
                        WhitePlayerBar.StrokeThickness = WHITETHINTOUCH;
                    }
                    else
                    {
                        WhitePlayerBar.StrokeThickness = WHITETHICKTOUCH;
                    }
                    WhitePlayerBar.RadiusX = 16;
                    WhitePlayerBar.RadiusY = 16;
                }
                else
                {
                    // White pieces are stored by board triangle, so the row is mirrored to 25 -
                    // thepoint while the count still comes from white's own numbering; white point
                    // 6 uses row 19.
                    WhitePiece[25 - thepoint, Math.Min(MainBoard.WhitePieces[thepoint] - 1, 4)].Stroke = OutlineBlackPegBrush;
                    if (typeofthickness == THICKNESSNORMAL)
                    {
                        WhitePiece[25 - thepoint, Math.Min(MainBoard.WhitePieces[thepoint] - 1, 4)].StrokeThickness = WHITETHINTOUCH;
                    }
                    else
                    {
                        WhitePiece[25 - thepoint, Math.Min(MainBoard.WhitePieces[thepoint] - 1, 4)].StrokeThickness = WHITETHICKTOUCH;
                    }
                    WhitePiece[25 - thepoint, Math.Min(MainBoard.WhitePieces[thepoint] - 1, 4)].RadiusX = 16;
                    WhitePiece[25 - thepoint, Math.Min(MainBoard.WhitePieces[thepoint] - 1, 4)].RadiusY = 16;
                }
            }

        }

        //  This routine makes all of the pegs have a transparent border instead of normal border
        private void TurnOffAllSourcePegs()
        {
            BlackPlayerBar.Stroke = TransparentBrush;
            BlackPlayerBar.StrokeThickness = 0;
            WhitePlayerBar.Stroke = TransparentBrush;
            WhitePlayerBar.StrokeThickness = 0;
            SourceBoard[0] = SourceBoard[25] = false;
            // Rows 1 to 24 with five columns each cover every drawn piece of both colors; 0 and 25
            // have no piece rows, so their flags are cleared above and the bars are reset
            // separately.
            for (int i = 1; i <= 24; i++)
            {
                SourceBoard[i] = false;
                for (int j = 0; j < 5; j++)
                {
                    BlackPiece[i, j].Stroke = TransparentBrush;
                    BlackPiece[i, j].StrokeThickness = 0;
                    WhitePiece[i, j].Stroke = TransparentBrush;
                    WhitePiece[i, j].StrokeThickness = 0;

                }

            }
        }

        //  These are specific routines to turn on the opacity for the
        //  destination board pieces that can be played.  This is used by
        //  for automatically played pieces.   i.e. Dice Where the only
        //  piece on the board has to be played The automatic drawing
        //  of dice places where help would be helpful.
        private void FindAndHighlightSourcePegs(int DiceNum)
        {
            int sourcepoint;

            // Slots 1 to 4 are expected; the message does not stop the scan.
            if (DiceNum < 1 | DiceNum > 4)
            {
                MessageBox.Show("Error HighlightSourcePoints");
            }
            for (int movenum = 0; movenum < MovesFound; movenum++)
            {

                if (MoveListValid[movenum])  // More All 4 Source Points At Once
                {
                    // Each valid row adds its start point for slot DiceNum, so every distinct
                    // start among the remaining rows is outlined; a repeated start just outlines
                    // the same piece again.
                    sourcepoint = MoveList[movenum, DiceNum * 2 - 2];
                    // A start of 0 or below marks an empty slot and is not outlined.
                    if (sourcepoint > 0)
                    {
                        if (sourcepoint < 1 | sourcepoint > 25)
                        {
                            MessageBox.Show("Error highlightpossiblemoves");
                        }
                        TurnOnSourcePeg(sourcepoint, THICKNESSNORMAL);
                    }
                }

            }
        }

        //  This routine eliminates all moves except those used in the automatic move.
        private int EliminatePossibleMovesExceptThis(int frompoint, int dicevalueplayed, int DiceNum)
        {
            // Counts the rows still valid after filtering; 0 means no candidate matches the move
            // just played.
            int MovesRemaining = 0;
            int sourcepoint;
            int dicevalue;
            if (DiceNum < 1 | DiceNum > 8)
            {
                MessageBox.Show("Error EliminatePossibleMovesExceptThis...");
            }

            for (int movenum = 0; movenum < MovesFound; movenum++)
            {
                if (MoveListValid[movenum])  // More All 4 Source Points At Once
                {

                    sourcepoint = MoveList[movenum, DiceNum * 2 - 2];
                    dicevalue = MoveList[movenum, DiceNum * 2 - 1];
                    // A row survives only if slot DiceNum has both the same start point and the
                    // same die value; after playing from 13 with a 5 in slot 1, rows starting (13,
                    // 5) stay and rows (13, 3) or (8, 5) are dropped. Rows are never turned back
                    // on, so calls for slot 1 then slot 2 narrow the list to rows matching the
                    // whole sequence played.
                    if (dicevalue != dicevalueplayed | sourcepoint != frompoint)
                    {
                        MoveListValid[movenum] = false;  // Move Not Valid Any More.
                    }
                    else
                    {
                        MovesRemaining++;
                    }
                }
            }
            return MovesRemaining;
        }

        //  This routine finds the dice value for a particular player's turn.  Because pressing the Double Doesn't
        //  Help button re-throws the dice, there is a possibility of having several dice with multiple values.
        private int FindRealDice(int sourcepoint, int DiceNum)
        {
            // Stays -1 unless a match returns early, so the message below appears only when no die
            // fits.
            int rtnvalue = -1;
            // Faces are tried from 1 upward, so the smallest qualifying die is returned.
            for (int testdice = 1; testdice < 7; testdice++)
            {
                for (int diceindex = 0; diceindex < 4; diceindex++)
                {
                    // Used dice are negative and never equal testdice, so only unused dice are
                    // considered.
                    if (ISS.dice_value[diceindex] == testdice)
                    {
                        for (int movenum = 0; movenum < MovesFound; movenum++)
                        {
                            if (MoveListValid[movenum])
                            {
                                int existingvalue = MoveList[movenum, DiceNum * 2 - 1];
                                // A die qualifies when some valid row plays it in slot DiceNum and
                                // it is at least sourcepoint, taking the piece to 0 or below. The
                                // row's own start point is not compared. Example: sourcepoint 3
                                // with unused 2 and 5 and a valid row using 5 returns 5, since 3 -
                                // 2 = 1 stays on the board.
                                if (existingvalue == testdice & (sourcepoint - existingvalue) <= 0)
                                {
                                    return testdice;
                                }
                            }

                        }

                    }
                }
            }
            if (rtnvalue < 1)
            {
                MessageBox.Show("Error finddice -x ");
            }
            return rtnvalue;
        }
    }
}
