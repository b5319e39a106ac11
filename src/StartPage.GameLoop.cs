/*
 * Runs a backgammon turn cycle through two handlers that pass control back and forth through
 * ISS.boardstate. TimerTick advances a state machine: deciding who starts, throwing, searching for
 * the phone's play, waiting on the human and showing the result. The per-frame rendering handler
 * plays the dice spins, piece slides and message-grid, ad and info-panel motion that those states
 * hand to it, then sets the follow-up state for the next tick. At key steps the state, dice and
 * next turn are written to the settings store s and the board is saved, often recording the state
 * after a spin so a restored game skips it. ShowWhoWon builds the end-of-game text and the win
 * type once one side's pip count reaches zero.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Input;
using Microsoft.Phone.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Resources;


namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {

        /// <summary>
        /// Timer Tick - Event handler for timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void TimerTick(object sender, EventArgs args)
        {
            if (timertickrunning)   {  return; } // avoid clash if this routine takes longer on slower phones
            // The flag is cleared only at the end of the method, so every path, including the goto
            // jumps between cases, must leave through the end of the switch rather than by
            // returning.
            timertickrunning = true;


            // No game state advances while a message grid is showing or moving (step not −1) or
            // while loading runs; the rendering handler also returns early in those cases.
            if (messagegridanimationstep==-1 & needtoload == false)//messagegrid animation means no ad control
            {
                //if games lasts too long, control must be active
                //happens rarely
                if (TimeToShowAd < MAXWAITTIMETOSHOWAD)
                {
                    // Counts milliseconds only on ticks where the game advances; once
                    // MAXWAITTIMETOSHOWAD is reached the ad slide starts and this block runs no
                    // more unless TimeToShowAd is lowered.
                    TimeToShowAd+=TIMER_TICK_WAIT_MILLISECONDS;
                    if (TimeToShowAd >= MAXWAITTIMETOSHOWAD)
                    {
                        StartShowingAds = true; //move control in from the top
                        // The rendering handler adds 2 to AdHeight per frame until it reaches 0,
                        // so starting from −80 the slide lasts 40 frames.
                        AdHeight = -80;
                    }
                }

            
                int Move;
                String typeofgameextratext;

                // Most cases set the next state and break, so one step runs per tick, while
                // BOARDSTATE_FINDWHOISNEXT uses goto case to run its follow-up state in the same
                // tick.
                switch (ISS.boardstate)  //board readystate for cpu or human
                {
                    #region error state

                    // A zero state is treated as uninitialised: the user is told and the page
                    // returns to the start state.
                    case 0:

                        MessageBox.Show("Error ISS Boardstate");
                        ISS.boardstate = BOARDSTATE_STARTPAGE;
                        break;

                    #endregion

                    #region BOARDSTATE_WAITFORSTARTGAME

                    case BOARDSTATE_WAITFORSTARTGAME:  //blank board with invisible pieces
                        // Once the start button is fully visible this case does nothing, so the
                        // button, panel and cleared dice are set up once while the game waits for
                        // the press.
                        if (StartButton.Opacity == 1) { break; } //wait until user presses

                        ShowStartButton("Start Game");
                        ShowInfoPanel("Touch 'Start Game' to Begin");
                        BlackDice1.Fill = BlackDice2.Fill = BlackDice3.Fill = BlackDice4.Fill = null;
                        WhiteDice1.Fill = WhiteDice2.Fill = WhiteDice3.Fill = WhiteDice4.Fill = null;
                        break;
                    #endregion

                    #region BOARDSTATE_THROWINITIALDICE - start game

                    case BOARDSTATE_THROWINITIALDICE:  // is checking highest throw of dice
                        // The opening throw gives each side one die; db and dw are fields, so
                        // BOARDSTATE_ENDROTATION can later compare them to name the starter.
                        HideInfoPanel();
                        HideStartButton(); //No more button

                        do
                        {
                            // Random.Next has an exclusive upper bound, so these calls give 1 to 6.
                            // The loop repeats until the two values differ, so black and white
                            // never tie on the opening throw.
                            ISS.dice_value[0] = db = nxtRnd.Next(1, 7);
                            ISS.dice_value[1] = dw = nxtRnd.Next(1, 7);
                        } while (db == dw);

                        //unused dice is 0
                        ISS.dice_value[2] = ISS.dice_value[3] = 0;

                        // Only the middle die of each side is shown; it starts with the image at
                        // first index 6, outside the face images indexed by value − 1 (0 to 5),
                        // and gets its real face when the spin ends in the rendering handler.
                        BlackDice2.Opacity = WhiteDice2.Opacity = 1;
                        BlackDice2.Fill = DiceImage[6, 0];
                        WhiteDice2.Fill = DiceImage[6, 1];


                        // The spin starts at angle 0; the rendering handler plays the dice sound
                        // only on the frame where the angle is still 0.
                        dicerotationangle = 0;
                        // OnCompositionTargetRendering spins both Dice2 images while in it, then
                        // sets BOARDSTATE_ENDROTATION.
                        ISS.boardstate = BOARDSTATE_INITIAL_ROTATEDICE;
                        //this extra animation makes the introduction seem
                        //more polished

                        // dice numbers played also called current, and first throw dice

                        s.AddOrUpdateValue("boardstate", BOARDSTATE_ENDROTATION);
                        // With the state saved just above, these keys let a restored game resume
                        // at the announcement rather than the spin: the two opening values and
                        // zeros for the unused dice.
                        s.AddOrUpdateValue("dice0", db);
                        s.AddOrUpdateValue("dice1", dw);
                        s.AddOrUpdateValue("dice2", 0);
                        s.AddOrUpdateValue("dice3", 0);
                        // The higher die moves first. Example: db 5 and dw 2 give black the first
                        // turn.
                        if (db > dw) { ISS.NextTurn = ISS.PLAYER_BLACK; } else { ISS.NextTurn = ISS.PLAYER_WHITE; }
                        s.AddOrUpdateValue("nxtturn", ISS.NextTurn); //new game, restart if necessary

                        s.Save();

                        SaveMainBoardToIsolatedStorage();

                        break;
                    #endregion

                    #region BOARDSTATE_ENDROTATION - start game

                    case BOARDSTATE_ENDROTATION:  // is checking highest throw of dice
                        HideStartButton();
                        HideInfoPanel();


                        // Later assignments overwrite earlier ones, so for unrated games the
                        // variant note beats the easy-level note, which beats the two-player note.
                        // Example: a two-player easy game of a variant shows only the variant
                        // sentence.
                        typeofgameextratext = "";
                        if (IsThisGameScored())
                        {
                            typeofgameextratext = "\r\n\r\nWinning or losing this game will count towards your rating.";
                        }
                        else
                        {


                            if (ISS.numberplayers == TWOPLAYERS)
                            {
                                typeofgameextratext = "\r\n\r\nTwo player games don't change your rating.";
                            }

                            if (ISS.level == EASYLEVEL)
                            {
                                typeofgameextratext = "\r\n\r\nEasy level games don't count towards your rating.";
                            }

                            if (ISS.typeofgame != GAME_TYPE_BACKGAMMON)
                            {
                                typeofgameextratext = "\r\n\r\nGame variants do not count towards your rating.";
                            }
                        }

                        // This is the same comparison that set ISS.NextTurn, so the message names
                        // the side that moves first.
                        if (db > dw)  //black highest
                        {
                            ShowHelpArrows();

                            // With two humans or two phones there is no single "you", so the
                            // side's pip label text is used as the name.
                            if (ISS.numberplayers==TWOPLAYERS | ISS.numberplayers==NUMBERZERO)
                            {
                                ShowInfoPanel(BlackPlayerPipText.Text + " starts");
                                StartShowMessageGrid("\r\n" + BlackPlayerPipText.Text + " won the initial throw.\r\n\r\n" +
                                    "Black starts." + typeofgameextratext, 30, 1);
                            }
                            else
                            {
                                if (ISS.blackplayer == ISS.PLAYER_HUMAN)
                                {
                                    ShowInfoPanel("You start");
                                    StartShowMessageGrid("\r\nYou won the initial throw.\r\n\r\n" +
                                    "You start (black)." + typeofgameextratext, 30, 1);
                                }
                                else
                                {
                                    ShowInfoPanel("The Phone starts");
                                    StartShowMessageGrid("\r\nThe phone won the initial throw.\r\n\r\n" +
                                        "The phone starts (black)." + typeofgameextratext, 30, 1);
                                }
                            }
                        }
                        else //less or equal (wins for white in event of a tie)
                        {
                            ShowHelpArrows();

                            if (ISS.numberplayers == TWOPLAYERS | ISS.numberplayers == NUMBERZERO)
                            {
                                ShowInfoPanel(WhitePlayerPipText.Text + " starts");
                                StartShowMessageGrid("\r\n" + WhitePlayerPipText.Text + " won the initial throw.\r\n\r\n" +
                                "White starts." + typeofgameextratext, 30, 1);
                            }
                            else
                            {
                                if (ISS.whiteplayer == ISS.PLAYER_HUMAN)
                                {
                                    ShowInfoPanel("You start");
                                    StartShowMessageGrid("\r\nYou won the initial throw.\r\n\r\n" +
                                    "You start (white)." + typeofgameextratext, 30, 1);
                                }
                                else
                                {
                                    ShowInfoPanel("The Phone starts");
                                    StartShowMessageGrid("\r\nThe phone won the initial throw.\r\n\r\n" +
                                        "The phone starts (white)." + typeofgameextratext, 30, 1);
                                }
                            }
                        }
                        // The same pause value is set after each computer throw, so the opening
                        // move gets the same delay.
                        computerdicewaittime = 300; //will wait this long after tone before moving

                        // A zero animationstep makes the piece animation in the rendering handler
                        // begin with its setup frame, where StartAnimation is called.
                        animationstep = 0;
                        animationdice = ISS.PLAYER_BLACK; //not important
                                                      //however this is also used to animate initial

                        //previousmove is initialized in newface
                        //before the first time around should be something illegal

                        if (ISS.numberplayers == TWOPLAYERS)
                        {
                            // The opening move plays the two opening dice directly, with dice 2
                            // and 3 at 0, so no further throw happens; with two humans the move
                            // goes straight to human input.
                            ISS.boardstate = BOARDSTATE_STARTHUMANMOVE;
                            break;
                        }
                        if (ISS.numberplayers == NUMBERZERO) //2 cpu, continue on
                        {
                            ISS.boardstate = BOARDSTATE_COMPUTERMOVE;
                            break;
                        }
                        if (ISS.numberplayers == NUMBERONE)
                        {
                            // In a one-player game the starter's seat decides: a human seat waits
                            // for input, and a phone seat runs the search on the next tick.
                            if (ISS.NextTurn == ISS.PLAYER_BLACK & ISS.blackplayer == ISS.PLAYER_HUMAN)
                            {
                                ISS.boardstate = BOARDSTATE_STARTHUMANMOVE;
                                break;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_BLACK & ISS.blackplayer == ISS.PLAYER_PHONE)
                            {
                                ISS.boardstate = BOARDSTATE_COMPUTERMOVE;
                                break;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_WHITE & ISS.whiteplayer == ISS.PLAYER_PHONE)
                            {
                                ISS.boardstate = BOARDSTATE_COMPUTERMOVE;
                                break;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_WHITE & ISS.whiteplayer == ISS.PLAYER_HUMAN)
                            {
                                ISS.boardstate = BOARDSTATE_STARTHUMANMOVE;
                                break;
                            }

                            // This is reached only if blackplayer or whiteplayer is neither the human
                            // nor the phone.
                            MessageBox.Show("Impossible move findwhoisnext-1");

                            break;
                        }

                        // Reached when numberplayers is none of TWOPLAYERS, NUMBERZERO or
                        // NUMBERONE.
                        MessageBox.Show("Impossible move findwhoisnext-2");

                        break;
                    #endregion

                    #region BOARDSTATE_FINDWHOISNEXT
                    case BOARDSTATE_FINDWHOISNEXT:   //is checking if anyone won
                        HideStartButton();
                        // A full garbage collection runs once between turns, before the next
                        // throw.
                        System.GC.Collect();
                        // A zero pip count means that side has no pips left to move; goto case
                        // shows the result in this same tick instead of waiting for the next one.
                        if (MainBoard.BlackPip == 0 | MainBoard.WhitePip == 0)
                        {
                            ISS.boardstate = BOARDSTATE_SHOWRESULT;
                            goto case BOARDSTATE_SHOWRESULT;
                        }

                        // The throwing state is entered in the same tick via goto case; with two
                        // humans every turn goes to the human throw.
                        if (ISS.numberplayers == TWOPLAYERS)
                        {
                            ISS.boardstate = BOARDSTATE_HUMANTHROWINGDICE;
                            goto case BOARDSTATE_HUMANTHROWINGDICE;
                        }
                        if (ISS.numberplayers == NUMBERZERO)
                        {
                            ISS.boardstate = BOARDSTATE_COMPUTERTHROWINGDICE;
                            goto case BOARDSTATE_COMPUTERTHROWINGDICE;  //in case this is fast phone, and human is waiting
                        }
                        if (ISS.numberplayers == NUMBERONE)
                        {
                            // With one human, the side to move and who sits there choose between
                            // the throw button and an automatic phone throw.
                            if (ISS.NextTurn == ISS.PLAYER_BLACK & ISS.blackplayer == ISS.PLAYER_HUMAN)
                            {
                                ISS.boardstate = BOARDSTATE_HUMANTHROWINGDICE;
                                goto case BOARDSTATE_HUMANTHROWINGDICE;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_BLACK & ISS.blackplayer == ISS.PLAYER_PHONE)
                            {
                                ISS.boardstate = BOARDSTATE_COMPUTERTHROWINGDICE;
                                goto case BOARDSTATE_COMPUTERTHROWINGDICE;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_WHITE & ISS.whiteplayer == ISS.PLAYER_PHONE)
                            {
                                ISS.boardstate = BOARDSTATE_COMPUTERTHROWINGDICE;
                                goto case BOARDSTATE_COMPUTERTHROWINGDICE;
                            }

                            if (ISS.NextTurn == ISS.PLAYER_WHITE & ISS.whiteplayer == ISS.PLAYER_HUMAN)
                            {
                                ISS.boardstate = BOARDSTATE_HUMANTHROWINGDICE;
                                goto case BOARDSTATE_HUMANTHROWINGDICE;
                            }

                            MessageBox.Show("Impossible move findwhoisnext-1");

                            break;
                        }

                        MessageBox.Show("Impossible move findwhoisnext-2");

                        break;
                    #endregion

                    #region BOARDSTATE_COMPUTERTHROWINGDICE
                    case BOARDSTATE_COMPUTERTHROWINGDICE:  //cpu and human

                        // ThrowDice writes the four dice for the side to move straight into
                        // ISS.dice_value through out parameters.
                        ThrowDice(
                                    out ISS.dice_value[0],
                                    out ISS.dice_value[1],
                                    out ISS.dice_value[2],
                                    out ISS.dice_value[3],
                                    ISS.NextTurn);

                        //after throwing die start showing animation
                        ISS.boardstate = BOARDSTATE_COMPUTERDICEWAITTIME_ROTATING;

                        // All eight dice are hidden before PaintDice draws the new throw with
                        // false as its last argument; the rendering handler repaints them with
                        // true once the spin ends.
                        BlackDice1.Opacity = BlackDice2.Opacity = BlackDice3.Opacity = BlackDice4.Opacity = 0;
                        WhiteDice1.Opacity = WhiteDice2.Opacity = WhiteDice3.Opacity = WhiteDice4.Opacity = 0;
                        PaintDice(ISS.dice_value[0], ISS.dice_value[1], ISS.dice_value[2], ISS.dice_value[3], ISS.NextTurn, false);

                        computerdicewaittime = 300; //will wait this long after tone before moving
                        dicerotationangle = 0;


                        // The saved state is BOARDSTATE_COMPUTERMOVE, not the rotating state, so a
                        // restored game skips the spin and runs the search directly with the saved
                        // dice.
                        s.AddOrUpdateValue("boardstate", BOARDSTATE_COMPUTERMOVE);
                        s.AddOrUpdateValue("dice0", ISS.dice_value[0]);
                        s.AddOrUpdateValue("dice1", ISS.dice_value[1]);
                        s.AddOrUpdateValue("dice2", ISS.dice_value[2]);
                        s.AddOrUpdateValue("dice3", ISS.dice_value[3]);
                        s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        s.Save();

                        SaveMainBoardToIsolatedStorage();


                        break;
                    #endregion

                    #region BOARDSTATE_COMPUTERMOVE
                    case BOARDSTATE_COMPUTERMOVE:  //is cpu turn to move

                        // State and board are saved before the search, so a game restored after a
                        // stop during ComputerTurn repeats this step with the same dice.
                        s.AddOrUpdateValue("boardstate", BOARDSTATE_COMPUTERMOVE);
                        s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        s.Save();

                        SaveMainBoardToIsolatedStorage();

                        // ComputerTurn returns a row index into MoveList for the chosen play, or a
                        // negative value when there is no play, which leads to the pass button.
                        bestmovetoexecute = ComputerTurn();
                        if (bestmovetoexecute < 0)
                        {
                            ShowInfoPanel("Touch 'Phone Pass' to continue");
                            ShowStartButton("Phone Pass");
                            ISS.boardstate = BOARDSTATE_WAIT_FOR_PHONE_PASS;
                            break;
                        }

                        // The rendering handler animates the chosen play one pair at a time,
                        // starting with pair 0.
                        currentmoveshowingmoving = 0;
                        ISS.boardstate = BOARDSTATE_COMPUTERMOVINGPIECES;
                        break;

                    #endregion 

                    #region BOARDSTATE_HUMANTHROWINGDICE
                    case BOARDSTATE_HUMANTHROWINGDICE:  //cpu tells cpu to move drawing information out of human thinking thread
                        // Full opacity shows the throw button is already offered, so later ticks
                        // wait here without redoing the setup.
                        if (ThrowDiceButton.Opacity == 1) { break; }
                        // Undo is switched off before the throw is offered, and all dice from the
                        // previous turn are hidden.
                        TurnOffUndoButton();
                        ThrowDiceButton.Opacity = 1;
                        ThrowDiceButton.IsHitTestVisible = true;
                        BlackDice1.Opacity = BlackDice2.Opacity = BlackDice3.Opacity = BlackDice4.Opacity = 0;
                        WhiteDice1.Opacity = WhiteDice2.Opacity = WhiteDice3.Opacity = WhiteDice4.Opacity = 0;
                        break;
                    #endregion

                    #region BOARDSTATE_HUMANTHROWINGDICE_PARTII
                    case BOARDSTATE_HUMANTHROWINGDICE_PARTII: //throwing to start game, user has clicked
                        // Hiding the button and turning off hit testing stops a second tap from
                        // throwing again while the dice spin.
                        ThrowDiceButton.Opacity = 0;
                        ThrowDiceButton.IsHitTestVisible = false;
                        // The rotating state is set first; the rendering handler spins the dice
                        // and then sets BOARDSTATE_STARTHUMANMOVE.
                        ISS.boardstate = BOARDSTATE_NORMAL_ROTATEDICE;

                        ThrowDice(
                                    out ISS.dice_value[0],
                                    out ISS.dice_value[1],
                                    out ISS.dice_value[2],
                                    out ISS.dice_value[3],
                                    ISS.NextTurn);




                        PaintDice(
                                    ISS.dice_value[0],
                                    ISS.dice_value[1],
                                    ISS.dice_value[2],
                                    ISS.dice_value[3],
                                    ISS.NextTurn, false);

                        dicerotationangle = 0;

                        // As with the computer throw, the saved state is the one after the spin,
                        // so a restored game offers the move with these dice.
                        s.AddOrUpdateValue("boardstate", BOARDSTATE_STARTHUMANMOVE);
                        s.AddOrUpdateValue("dice0", ISS.dice_value[0]);
                        s.AddOrUpdateValue("dice1", ISS.dice_value[1]);
                        s.AddOrUpdateValue("dice2", ISS.dice_value[2]);
                        s.AddOrUpdateValue("dice3", ISS.dice_value[3]);
                        s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        s.Save();

                        SaveMainBoardToIsolatedStorage();
                        break;
                    #endregion

                    #region BOARDSTATE_STARTHUMANMOVE
                    case BOARDSTATE_STARTHUMANMOVE:


                        // The state at the start of the turn goes to storage and through
                        // SaveUndoState before any piece is moved.
                        s.AddOrUpdateValue("boardstate", BOARDSTATE_STARTHUMANMOVE);
                        s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        s.Save();

                        SaveMainBoardToIsolatedStorage();
                        SaveUndoState();


                        // FindAllMovesAndBestScore lists the legal plays for these dice; a
                        // negative result means there is none.
                        Move = FindAllMovesAndBestScore(ISS.dice_value, ISS.NextTurn, false);

                        ShowAllMovesPossibleinText();

                        // Dice slots are counted from 1 and each finished hop adds 1, so a value
                        // above 4 means all four slots have been used.
                        WhichDiceNumPlayingNow = 1;
                        // previousmove starts at −1, so FindRealDice has no earlier pick to go by
                        // on the first bear-off of the turn.
                        previousmove = -1;

                        if (Move >= 0)
                        {
                            // Highlights from any earlier turn are cleared before the pieces that
                            // can use the first die are lit.
                            TurnOffAllDestinationPoints();
                            TurnOffAllSourcePegs();

                            FindAndHighlightSourcePegs(WhichDiceNumPlayingNow);


                            ISS.boardstate = BOARDSTATE_WAITHUMANMOVE;
                            break;

                        }


                        // With no legal play, the human must confirm the pass with the start
                        // button.
                        ShowInfoPanel("You cannot move, touch Pass to continue");
                        ShowStartButton("Pass");


                        ISS.boardstate = BOARDSTATE_WAIT_FOR_HUMAN_PASS;
                        break;
                    #endregion






                    #region BOARDSTATE_WAITHUMANMOVE
                    case BOARDSTATE_WAITHUMANMOVE://is waiting for player is to move  = no processing,is changed in clickon rountines
                        // BOARDSTATE_ENDGAME is the game-over state that ShowWhoWon leaves. This catches a
                        // bear-off finished by the human without the usual turn switch.
                        if (MainBoard.BlackPip == 0 | MainBoard.WhitePip == 0)
                        {
                            ISS.boardstate = BOARDSTATE_ENDGAME;
                        }
                        break;
                    #endregion






                    #region BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES
                    case BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES:
                        // Runs after each human hop: the board is redrawn and undo offered before
                        // deciding whether the turn is over.
                        RedrawBoard();
                        TurnOnUndoButton();

                        // A slot counter above 4 means all four dice were played, so the turn ends
                        // with the undo grace period.
                        if (WhichDiceNumPlayingNow > 4)
                        {
                            ISS.boardstate = BOARDSTATE_GIVEHUMANTIMETOUNDO;
                            graceperiodforhumanundo = 0;
                            break;
                        }

                        if (ValidMovesLeft(WhichDiceNumPlayingNow) == 0)        //regardless of whether it is chance, master or partii-iii 
                        {                                                         //if there are moves at this point, then there is always a way to get to the entire bonus animation - no need to check the bonus rule
                            // With no plays left for the remaining dice, the turn ends after the
                            // grace period by default; the branch below replaces that state for a
                            // partial pass.
                            ISS.boardstate = BOARDSTATE_GIVEHUMANTIMETOUNDO;
                            graceperiodforhumanundo = 0;



                            // The counter is raised after each hop, so 2 means one die was played
                            // and 4 means three; with nothing left, those cases ask the human to
                            // confirm a partial pass, while other values such as 3 keep the grace
                            // period.
                            if (WhichDiceNumPlayingNow == 2 | WhichDiceNumPlayingNow == 4) //partial pass
                            {
                                // If the last hop left a side with no pips, the turn is switched
                                // to refresh the stats and the result is shown instead of a pass.
                                if (MainBoard.BlackPip == 0 | MainBoard.WhitePip == 0)
                                {
                                    SwitchToNextTurnAndRecalculateStats();
                                    ISS.boardstate = BOARDSTATE_SHOWRESULT;
                                    break;
                                }

                                ShowInfoPanel("Not all dice could be played");
                                ShowStartButton("Partial Pass");
                                ISS.boardstate = BOARDSTATE_WAIT_FOR_HUMAN_PASS;
                                break;
                            }

                            //else complete pass
                            break;
                        }

                        // Plays remain: the pieces that can use the next die are lit and input is
                        // awaited again.
                        FindAndHighlightSourcePegs(WhichDiceNumPlayingNow);
                        ISS.boardstate = BOARDSTATE_WAITHUMANMOVE;
                        break;
                    #endregion







                    #region BOARDSTATE_GIVEHUMANTIMETOUNDO
                    case BOARDSTATE_GIVEHUMANTIMETOUNDO:
                        //give the human some wait time, and if it does not undo
                        //switch to next turn
                        graceperiodforhumanundo++;
                        // The counter is raised before the test, so the turn switches on tick
                        // WAIT_HUMAN_GRACE_PERIOD + 1. Example: a grace period of 10 switches on
                        // the 11th tick.
                        if (graceperiodforhumanundo > WAIT_HUMAN_GRACE_PERIOD)
                        {
                            SwitchToNextTurnAndRecalculateStats();
                        }
                        break;
                    #endregion


                    #region BOARDSTATE_SHOWRESULT
                    case BOARDSTATE_SHOWRESULT: //state is checked human or cpu has won
                        // Undo is switched off before the result is announced.
                        TurnOffUndoButton();


                        // In one-player games ShowWhoWon also records the win or loss through
                        // AddWin or AddLose, so this state must run once per finished game; it
                        // moves straight to BOARDSTATE_ENDGAME.
                        ShowWhoWon();

                        //awaiting start game or back
                        ISS.boardstate = BOARDSTATE_ENDGAME;
                        s.AddOrUpdateValue("boardstate", BOARDSTATE_ENDGAME);

                        // Both branches set white, so the stored next turn after a finished game
                        // is always white.
                        if (ISS.NextTurn == ISS.PLAYER_BLACK)//won't switch in any case
                        {
                            ISS.NextTurn = ISS.PLAYER_WHITE;
                            s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        }
                        else
                        {
                            ISS.NextTurn = ISS.PLAYER_WHITE;
                            s.AddOrUpdateValue("nxtturn", ISS.NextTurn);
                        }

                        s.Save();

                        SaveMainBoardToIsolatedStorage();

                        break;
                    #endregion

                    #region BOARDSTATE_TEST_ELORATINGS
                    case BOARDSTATE_TEST_ELORATINGS:
                        // Runs one automated rating-test step per tick; this case does not change
                        // the state, so it repeats until the called method does.
                        ComputerTurnAutomaticELOTesting();
                        break;
                        #endregion


                } //end switch
            } //end messageboardgridstep

            // Clearing the guard here lets the next tick run the state machine.
            timertickrunning = false;

        }//end timerticker 


        /// <summary>
        /// Event handler for ShowRenderingArgs
        /// called 60 times per second by phone 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnCompositionTargetRendering(object sender, EventArgs args) //ONCE EVERY FRAME
        {
            int i;
            int Move;

            //needs to load bitmaps and route in background
            if (needtoload)
            {
                // Loading runs one call per frame so the page keeps drawing the progress bar;
                // nothing else in this handler runs until needtoload is cleared.
                loadallinthebackground();
                // Step 0 runs first, so the bar is still empty after it and reaches its full 340
                // pixels at loadstep 9. For example, at loadstep 5 the width is 340 × 4 / 8 = 170.
                LoadingBar.Width = 340 * ((loadstep - 1) / 8.0);
                return;
            }

            //regular messagegrid animations
            if (messagegridanimationstep != -1)
            {
                // While sliding up, each frame moves the grid one step and dims the page from 1
                // toward 0.5. Example: with MAX_STEPS_SHOW_MESSAGEGRID = 20, step 10 gives 1 −
                // (10/20)/2 = 0.75.
                if (messagegridanimationdirection == STEP_UP_MESSAGEGRID)
                {
                    if (messagegridanimationstep <= MAX_STEPS_SHOW_MESSAGEGRID)
                    {
                        DimCurrentPage(1 - ((double)messagegridanimationstep / MAX_STEPS_SHOW_MESSAGEGRID)/ 2);

                        MoveMessageGrid(messagegridanimationstep);
                        messagegridanimationstep++;
                    }
                    // After the last step the handler keeps returning here, so dice spins, ad and
                    // panel slides and piece animations all stay frozen while the message is
                    // shown.
                    return;
                }

                if (messagegridanimationdirection == SLIDE_DOWN_MESSAGEGRID)
                {
                    // Sliding down reverses the dimming, and the grid is placed one step below the
                    // lowered counter. Example: at step 1 the counter drops to 0 and the grid
                    // moves to position −1, and the next frame hides it.
                    if (messagegridanimationstep > 0)
                    {
                        DimCurrentPage(1 - ((double)messagegridanimationstep / MAX_STEPS_SHOW_MESSAGEGRID)/2);
                        messagegridanimationstep--;
                        MoveMessageGrid(messagegridanimationstep - 1);
                        return;
                    }

                    // At step 0 the grid gets its final hide; TimerTick resumes the game only once
                    // the step is back at −1.
                    FinalStepHideMessageGrid();
                    return;
                }

                // Any other direction value while the grid is active is reported as an error.
                MessageBox.Show("Error showing messagegrid");
                return;

            }

            //this function moves the ad control in from the top
            //only used if the game runs a long time without a timertick
            //rare instance only
            if (StartShowingAds)
            {
                // The ad slide and the info panel slide share one if/else, so the info panel does
                // not move while the ad comes in.
                AdHeight += 2;
                AdControlGrid.Margin = new Thickness(160, AdHeight, 0, 0);
                if (AdHeight >= 00)
                {
                    StartShowingAds = false;
                }
            }
            else if (infopaneldirection != INFOPANEL_STILL)
            {
                //this routine may move the ad control out or back into place following an infopanel appearance
                //if ad control was moved down for the infopanel, it is restored back to the original position here



                if (infopaneldirection > 0)
                {
                    // A positive direction slides the panel down by that many pixels per frame
                    // until its top reaches 0; the test comes before the step, so a step that does
                    // not divide the distance ends a little past 0.
                    if (infopanelheight >= 0)
                    {
                        infopaneldirection = INFOPANEL_STILL;
                    }
                    else
                    {
                        infopanelheight += infopaneldirection;
                        InfoPanel.Margin = new Thickness(160, infopanelheight, 0, 0);

                    }
                }
                else if (infopaneldirection < 0)
                {
                    // A negative direction slides the panel up until it reaches −40 or above it;
                    // only then is it hidden and made untouchable, and the ad is shown again.
                    if (infopanelheight <= -40)
                    {
                        InfoPanel.Opacity = 0;
                        InfoPanel.IsHitTestVisible = false;
                        infopaneldirection = INFOPANEL_STILL;
                        //in house ads only for house ad control
                        if (AdControlGrid != null) { AdControlGrid.Opacity = 1; } 
                    }
                    else
                    {
                        infopanelheight += infopaneldirection;
                        InfoPanel.Margin = new Thickness(160, infopanelheight, 0, 0);

                    }
                }
            }

            //check boardstate
            if (ISS.boardstate == BOARDSTATE_INITIAL_ROTATEDICE)
            {
                // The dice sound plays once, on the first frame of the spin, while the angle is
                // still 0.
                if (dicerotationangle == 0 ) { PlaySound(SOUND_DICE); }

                // Both opening dice spin together because each side threw one die.
                BlackDice2RotateTransform.Angle = dicerotationangle;
                WhiteDice2RotateTransform.Angle = dicerotationangle;
                // The dice turn 24 degrees a frame. The stop test uses ==, so 48 + 360 ×
                // WAIT_MAX_ROTATION_DICE must be an exact multiple of that step, or the spin never
                // ends.
                dicerotationangle += 24;

                //equals spins plus 48 degrees to show dice shape
                if (dicerotationangle == 48 + 360 * WAIT_MAX_ROTATION_DICE)
                {
                    // Example: with WAIT_MAX_ROTATION_DICE = 2 the target is 48 + 720 = 768, which
                    // is 32 × 24, so the spin lasts 32 frames; the next tick then announces the
                    // starter.
                    ISS.boardstate = BOARDSTATE_ENDROTATION;

                    // Faces are indexed by value − 1, so a throw of 6 uses index 5; the second
                    // index selects the black (0) or white (1) image.
                    BlackDice2.Fill = DiceImage[ISS.dice_value[0] - 1, 0];
                    WhiteDice2.Fill = DiceImage[ISS.dice_value[1] - 1, 1];

                    // Angles return to 0 so the final faces are drawn upright.
                    BlackDice2RotateTransform.Angle = 0;
                    WhiteDice2RotateTransform.Angle = 0;
                }
            }

            else if (ISS.boardstate == BOARDSTATE_COMPUTERDICEWAITTIME_ROTATING)
            {
                if (dicerotationangle == 0) { PlaySound(SOUND_DICE); }

                // Only dice 2 and 3 of the side to move turn; dice 1 and 4 keep their angle until
                // the reset below.
                if (ISS.NextTurn == ISS.PLAYER_BLACK)
                {
                    BlackDice2RotateTransform.Angle = dicerotationangle;
                    BlackDice3RotateTransform.Angle = dicerotationangle;
                }
                else
                {
                    WhiteDice2RotateTransform.Angle = dicerotationangle;
                    WhiteDice3RotateTransform.Angle = dicerotationangle;
                }


                dicerotationangle += 24;

                //equals spins plus 48 degrees to show dice shape
                if (dicerotationangle == 48 + 360 * WAIT_MAX_ROTATION_DICE)
                {
                    // The next tick runs the phone's search with these dice; before that the dice
                    // are repainted with true as the last PaintDice argument.
                    ISS.boardstate = BOARDSTATE_COMPUTERMOVE;

                    BlackDice1RotateTransform.Angle = BlackDice2RotateTransform.Angle = BlackDice3RotateTransform.Angle = BlackDice4RotateTransform.Angle = 0;
                    WhiteDice1RotateTransform.Angle = WhiteDice2RotateTransform.Angle = WhiteDice3RotateTransform.Angle = WhiteDice4RotateTransform.Angle = 0;

                    // animationstep is zeroed so BOARDSTATE_COMPUTERMOVINGPIECES starts with its
                    // setup frame.
                    animationstep = 0;
                    animationdice = ISS.PLAYER_BLACK;

                    PaintDice(
                            ISS.dice_value[0],
                            ISS.dice_value[1],
                            ISS.dice_value[2],
                            ISS.dice_value[3],
                            ISS.NextTurn, true);

                    TurnOffUndoButton();

                }
            }


            else if (ISS.boardstate == BOARDSTATE_NORMAL_ROTATEDICE)
            {
                if (dicerotationangle == 0) { PlaySound(SOUND_DICE); }

                if (ISS.NextTurn == ISS.PLAYER_BLACK)
                {
                    BlackDice2RotateTransform.Angle = dicerotationangle;
                    BlackDice3RotateTransform.Angle = dicerotationangle;
                }
                else
                {
                    WhiteDice2RotateTransform.Angle = dicerotationangle;
                    WhiteDice3RotateTransform.Angle = dicerotationangle;
                }


                dicerotationangle += 24;

                //equals spins plus 48 degrees to show dice shape
                if (dicerotationangle == 48 + 360 * WAIT_MAX_ROTATION_DICE)
                {
                    // This is the same spin as the phone's throw, but it ends in
                    // BOARDSTATE_STARTHUMANMOVE, so the next tick finds the human's legal plays.
                    ISS.boardstate = BOARDSTATE_STARTHUMANMOVE;

                    BlackDice1RotateTransform.Angle = BlackDice2RotateTransform.Angle = BlackDice3RotateTransform.Angle = BlackDice4RotateTransform.Angle = 0;
                    WhiteDice1RotateTransform.Angle = WhiteDice2RotateTransform.Angle = WhiteDice3RotateTransform.Angle = WhiteDice4RotateTransform.Angle = 0;


                    PaintDice(
                            ISS.dice_value[0],
                            ISS.dice_value[1],
                            ISS.dice_value[2],
                            ISS.dice_value[3],
                            ISS.NextTurn, true);

                    TurnOffUndoButton();

                }
            }

            else if (ISS.boardstate == BOARDSTATE_COMPUTERMOVINGPIECES)
            {
                // Frame 0 of each pair reads the source point and distance from MoveList row
                // bestmovetoexecute, at columns 2k and 2k+1 for pair k, and starts the slide;
                // StartAnimation returns how many frames it takes.
                if (animationstep == 0)
                {
                    PlaySound(SOUND_PIECEMOVE);

                    FromTriangle = MoveList[bestmovetoexecute, currentmoveshowingmoving * 2];
                    AdvanceNumMoves = MoveList[bestmovetoexecute, (1 + currentmoveshowingmoving * 2)];

                    FinalToTriangle = FromTriangle - AdvanceNumMoves; //move piece to here
                    //bear offs going to last triangle point

                    if (FinalToTriangle < 0) { FinalToTriangle = 0; }
                    // Bear-offs are drawn as a slide to point 0. Example: a piece on point 3
                    // moving 5 gives −2, which is raised to 0.
                    totalanimationsteps = StartAnimation(MainBoard, FromTriangle, FinalToTriangle);
                    animationstep++;
                    return;
                }

                if (animationstep == totalanimationsteps)
                {
                    // MovePiece gets AdvanceNumMoves, not the raised target, so the played
                    // distance is passed on unchanged.
                    MovePiece(MainBoard, FromTriangle, AdvanceNumMoves, ISS.NextTurn);
                    EndAnimation();
                    HideInfoPanel();

                    MainBoard.CalculateStats();
                    DisplayPip();

                    // The play ends after four pairs or when the next source is negative;
                    // otherwise step 0 starts the next pair on the following frame.
                    currentmoveshowingmoving++;

                    //is this a good termination 
                    if (currentmoveshowingmoving == 4 | MoveList[bestmovetoexecute, (currentmoveshowingmoving * 2)] < 0)
                    {
                        SwitchToNextTurnAndRecalculateStats();

                    }
                    else
                    {
                        animationstep = 0;
                    }

                }
                else
                {
                    // Frames 1 to totalanimationsteps − 1 draw the slide in progress.
                    DoAnimation(animationstep, totalanimationsteps);
                    animationstep++;
                }

            }


            else if (ISS.boardstate == BOARDSTATE_HUMANANIMATIONMOVINGPIECES)
            {
                if (animationstep == 0)
                {
                    // FromTriangle and FinalToTriangle are read as already set when this state
                    // begins; a move that needs more than one die is split into hops, and
                    // FindPossiblePlaceToMove picks each stop, TempToTriangle.
                    PlaySound(SOUND_PIECEMOVE);

                    if (FinalToTriangle < 0) { FinalToTriangle = 0; }
                    TempToTriangle = FindPossiblePlaceToMove(FromTriangle, FinalToTriangle);
                    totalanimationsteps = StartAnimation(MainBoard, FromTriangle, TempToTriangle);
                    animationstep++;
                    return;
                }

                if (animationstep == totalanimationsteps)
                {
                    // The hop's distance is From − Temp. Example: if FindPossiblePlaceToMove
                    // returns 10 for a move from 13 to 5, the first hop plays 3 and the next one
                    // starts from 10.
                    MovePiece(MainBoard, FromTriangle, FromTriangle - TempToTriangle, ISS.NextTurn);
                    EndAnimation();
                    HideInfoPanel();

                    //regular, not backgammon, not partii-iii
                    if (TempToTriangle != 0)
                    {
                        // A hop that lands on a point uses the die equal to its distance; the
                        // remaining plays are then narrowed to those matching this hop, and none
                        // left is reported as an error.
                        RemoveDice(FromTriangle - TempToTriangle); //usual case, 'pyramid' dice very high up
                        i = EliminatePossibleMovesExceptThis(FromTriangle, FromTriangle - TempToTriangle, WhichDiceNumPlayingNow);
                        if (i == 0) { MessageBox.Show("Error finding moves clickonpoint - 2"); }
                    }
                    else
                    {
                        // A hop to point 0 is a bear-off, so FindRealDice picks the die to remove
                        // for the current slot.
                        Move = FindRealDice(previousmove, WhichDiceNumPlayingNow);
                        RemoveDice(Move);
                        i = EliminatePossibleMovesExceptThis(FromTriangle, Move, WhichDiceNumPlayingNow);
                        if (i == 0) { MessageBox.Show("Error finding moves clickonpoint - 3"); }
                    }

                    previousmove = -1;              // do not remember for next backgammon turn



                    // Each hop uses one die slot, which BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES
                    // then checks.
                    WhichDiceNumPlayingNow++;
                    TurnOffAllSourcePegs();
                    TurnOffAllDestinationPoints();



                    MainBoard.CalculateStats();
                    DisplayPip();

                    // When the hop reaches the target, the timer state takes over; otherwise the
                    // next hop starts from the point reached, its destinations are lit, and step 0
                    // begins its slide on the next frame.
                    if (TempToTriangle == FinalToTriangle)
                    {
                        ISS.boardstate = BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES;
                    }
                    else
                    {
                        FromTriangle = TempToTriangle;
                        TurnOnAllDestinationPoints(WhichDiceNumPlayingNow, FromTriangle);
                        TempToTriangle = FindPossiblePlaceToMove(FromTriangle, FinalToTriangle);
                        animationstep = 0;

                    }


                }
                else
                {
                    DoAnimation(animationstep, totalanimationsteps);
                    animationstep++;
                    return;
                }

            }

        }//end of oncomposition



        /// <summary>
        /// Shows who won and shows a text for the infopanel
        /// </summary>
        private void ShowWhoWon()
        {
            String rating;

            // WhichTypeOfWin is 0 for a plain win, 1 for a gammon and 2 for a backgammon, and is
            // passed to AddWin or AddLose.
            int WhichTypeOfWin = 0;
            String extraresultstring = "";
            String resultstring = ".";

            if (IsThisGameScored())
            {
                resultstring = "\r\nYour rating has been updated";
            }
            else
            {
                // Later checks overwrite earlier ones, so the two-player text beats the easy-level
                // text, which beats the variant text; this is the reverse of the order used in the
                // starting message.
                resultstring = ".";

                if (ISS.typeofgame != GAME_TYPE_BACKGAMMON)
                {
                    resultstring = "\r\nYour rating will not change, game variants are not rated.";
                }

                if (ISS.level == EASYLEVEL)
                {
                    resultstring = "\r\nYour rating will not change: Easy Level is not rated.";
                }
                if (ISS.numberplayers == TWOPLAYERS)
                {
                    resultstring = "\r\nRating does not change in two-player games.";
                }
            }
            
            // Black is tested first, so if both pip counts were 0, black would be named the
            // winner.
            if (MainBoard.BlackPip == 0)
            {
                //otherwise normal win
                if (MainBoard.WhitePieces[0] != 0)
                {
                    // Index 0 is where bear-offs land, since move targets are raised to 0, so any
                    // loser piece there makes the win plain.
                    WhichTypeOfWin = 0;
                }
                else //possible backgammon or gammon - check
                {
                    // With nothing borne off, any loser piece on indexes 19 to 25 makes it a
                    // backgammon, otherwise a gammon. Example: one white piece on index 20 and
                    // none at 0 gives type 2.
                    if ((MainBoard.WhitePieces[25] + MainBoard.WhitePieces[24] +
                         MainBoard.WhitePieces[23] + MainBoard.WhitePieces[22] +
                         MainBoard.WhitePieces[21] + MainBoard.WhitePieces[20] +
                         MainBoard.WhitePieces[19]) > 0)
                    {
                        WhichTypeOfWin = 2;
                        extraresultstring = "with backgammon";
                    }
                    else
                    {
                        WhichTypeOfWin = 1;
                        extraresultstring = "with gammon";
                    }
                }

                // Two-player and two-phone games only announce the winner; ratings change only
                // through AddWin or AddLose below.
                if (ISS.numberplayers == TWOPLAYERS)
                {
                    ShowInfoPanel("Black player wins!");
                    StartShowMessageGrid("\r\nBlack player wins " + extraresultstring + "!\r\n" + resultstring + "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                if (ISS.numberplayers == NUMBERZERO)
                {
                    ShowInfoPanel("Black phone wins");
                    StartShowMessageGrid("\r\nBlack phone wins " + extraresultstring + "!\r\n" + resultstring + "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                // In a one-player game a black win is the human's only if the human plays black;
                // AddWin returns text that is added to the message.
                if (ISS.blackplayer == ISS.PLAYER_HUMAN)
                {
                    ShowInfoPanel("You won!  Touch Back to play again.");
                    rating = AddWin(ISS.level, WhichTypeOfWin);
                    StartShowMessageGrid("\r\nYou win " + extraresultstring + "!!!\r\n" + resultstring + rating +
                        "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                // Otherwise the phone played black and won, so the human's loss is recorded with
                // the same win type.
                ShowInfoPanel("You lost!  Touch Back to play again.");
                rating = AddLose(ISS.level, WhichTypeOfWin);
                StartShowMessageGrid("\r\nYou lost " + extraresultstring + "!\r\n" + resultstring + rating +
                    "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                return;
            }
            else
            {
                //no such thing as a tie
                //otherwise normal win
                if (MainBoard.BlackPieces[0] != 0)
                {
                    // White won: the same tests run on BlackPieces as the loser's board.
                    WhichTypeOfWin = 0;
                }
                else //possible backgammon or gammon - check
                {
                    if ((MainBoard.BlackPieces[25] + MainBoard.BlackPieces[24] +
                         MainBoard.BlackPieces[23] + MainBoard.BlackPieces[22] +
                         MainBoard.BlackPieces[21] + MainBoard.BlackPieces[20] +
                         MainBoard.BlackPieces[19]) > 0)
                    {
                        WhichTypeOfWin = 2;
                        extraresultstring = "with backgammon";
                    }
                    else
                    {
                        WhichTypeOfWin = 1;
                        extraresultstring = "with gammon";
                    }
                }

                if (ISS.numberplayers == TWOPLAYERS)
                {
                    ShowInfoPanel("White player wins!");
                    StartShowMessageGrid("\r\nWhite player wins " + extraresultstring + "!\r\n" + resultstring + "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                if (ISS.numberplayers == NUMBERZERO)
                {
                    ShowInfoPanel("White phone wins");
                    StartShowMessageGrid("\r\nWhite phone wins " + extraresultstring + "!\r\n" + resultstring + "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                // In a one-player game a white win is the human's only if the human plays white;
                // otherwise the loss is recorded below.
                if (ISS.whiteplayer == ISS.PLAYER_HUMAN)
                {
                    ShowInfoPanel("You win !!!");
                    rating = AddWin(ISS.level, WhichTypeOfWin);
                    StartShowMessageGrid("\r\nYou win " + extraresultstring + "!!!\r\n" + resultstring + rating +
                        "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
                    return;
                }

                ShowInfoPanel("You lost!");
                rating = AddLose(ISS.level, WhichTypeOfWin);
                StartShowMessageGrid("\r\nYou lost " + extraresultstring + "!\r\n" + resultstring + rating +
                    "\r\n\r\nTouch 'BACK' to start another game", 28, 1);
            }
        }
    } // end public

} //end namespace
