/*
 * Handles the option buttons on the start page and builds the board's drawing objects once. Each
 * *Click handler shows its help text, moves one field of ISS to its next value, stores it with
 * s.AddOrUpdateValue under a fixed string key followed by s.Save, then calls the matching *_Status
 * method. Each *_Status method rewrites the button caption and its rectangle fill from the current
 * ISS value, so it can also be called alone to redraw a control. InitializeGraphics loads the
 * brushes and dice images and creates the piece, point-number and moving-piece elements on
 * GameGrid, guarded by a flag so repeated calls do nothing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using System.Windows.Media.Imaging;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {

        /// <summary>
        /// Only displays the level; nothing here changes it. Level 1 gets OnButtonBrush and levels
        /// 2 to 4 get OffButtonBrush, the same pattern every *_Status method follows: the first
        /// value in a cycle is drawn with the opaque image, every other value with the normal one.
        /// </summary>
        private void DifficultySetting_Status()
        {
            // Any level outside 1 to 4 leaves the caption and fill unchanged and only shows the
            // error box.
            switch (ISS.level)
            {
                case 1:
                        DifficultySettingT.Text = "Level: Easy";
                        DifficultySettingR.Fill = OnButtonBrush;
                    break;
                case 2:
                        DifficultySettingT.Text = "Level: Learning";
                        DifficultySettingR.Fill = OffButtonBrush;
                    break;
                case 3:
                        DifficultySettingT.Text = "Level: Beginner";
                        DifficultySettingR.Fill = OffButtonBrush;
                    break;
                case 4:
                        DifficultySettingT.Text = "Level: Intermediate";
                        DifficultySettingR.Fill = OffButtonBrush;
                        break;
                default:
                        MessageBox.Show("Error difficulty setting invalid-2");
                            break;
            }
        }

        /// <summary>
        /// Toggles between one player and two players. The help text is shown before the value
        /// changes, so it appears on every tap whatever the current setting.
        /// </summary>
        private void NumPlayerSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Chooses between playing vs the Phone or vs a friend. Only games vs the phone are counted towards your rating.");
            // Only NUMBERONE and TWOPLAYERS are handled. On any other value the error box is shown
            // and that value is still saved unchanged below.
            if (ISS.numberplayers == NUMBERONE)
            {
                ISS.numberplayers = TWOPLAYERS;
            }
            else if (ISS.numberplayers == TWOPLAYERS)
            {
                ISS.numberplayers = NUMBERONE;
            }
            else
            {
                MessageBox.Show("Error invalid numplayers-1");
            }
            // Saving right after the change keeps the stored "NumPlyrs" value equal to
            // ISS.numberplayers. The caption is refreshed only after the save.
            s.AddOrUpdateValue("NumPlyrs", ISS.numberplayers);
            s.Save();
            // Refreshes the caption and fill so the button matches the value just saved.
            NumPlayerSetting_Status();
        }

        /// <summary>
        /// One player is drawn with OnButtonBrush and two players with OffButtonBrush. An unknown
        /// value keeps the previous caption and shows an error.
        /// </summary>
        private void NumPlayerSetting_Status()
        {
            if (ISS.numberplayers == NUMBERONE)
            {
                PlayerNumSettingT.Text = "Players: 1";
                PlayerNumSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.numberplayers == TWOPLAYERS)
            {
                PlayerNumSettingT.Text = "Players: 2";
                PlayerNumSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error numplayersettings-2");
            }
        }

        /// <summary>
        /// Toggles ISS.cubeOn between ISS.YES and ISS.NO, saves it under "CubeOn" and refreshes the
        /// button.
        /// </summary>
        private void CubeSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("(COMING IN NEXT VERSION) Enables or disables the doubling cube. Touch the cube during the game to double the stakes.");
            if (ISS.cubeOn == ISS.YES)
            {
                ISS.cubeOn = ISS.NO;
            }
            else if (ISS.cubeOn == ISS.NO)
            {
                ISS.cubeOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid cubesettings-1");
            }
            // Saving happens whether or not the value was valid, so an unexpected value is written
            // back as it is.
            s.AddOrUpdateValue("CubeOn", ISS.cubeOn);
            s.Save();
            CubeSetting_Status();
            // HideCube runs after every toggle, whichever way the setting went.
            HideCube();
        }

        /// <summary>
        /// Off is drawn with OnButtonBrush and On with OffButtonBrush, following the same
        /// first-choice-opaque pattern as the other buttons.
        /// </summary>
        private void CubeSetting_Status()
        {
            if (ISS.cubeOn == ISS.NO)
            {
                CubeSettingT.Text = "Cube: Off";
                CubeSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.cubeOn == ISS.YES)
            {
                CubeSettingT.Text = "Cube: On";
                CubeSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error cubesettings-2");
            }
        }

        /// <summary>
        /// Swaps the human's colour and then derives which side the phone plays. All three values
        /// are saved together so the stored colour and the two player roles stay consistent.
        /// </summary>
        private void ColorSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Choose if you will play as Black (bottom), or as White (top)");
            if (ISS.playercolor == ISS.PLAYER_BLACK)
            {
                ISS.playercolor = ISS.PLAYER_WHITE;
            }
            else if (ISS.playercolor == ISS.PLAYER_WHITE)
            {
                ISS.playercolor = ISS.PLAYER_BLACK;
            }
            else
            {
                MessageBox.Show("Error invalid colorsetting-1");
            }
            // The human takes the chosen colour and the phone the other. Any colour other than
            // PLAYER_BLACK falls into the else branch, so the phone plays black and the human
            // plays white.
            if (ISS.playercolor == ISS.PLAYER_BLACK)
            {
                ISS.blackplayer = ISS.PLAYER_HUMAN;
                ISS.whiteplayer = ISS.PLAYER_PHONE;
            }
            else
            {
                ISS.blackplayer = ISS.PLAYER_PHONE;
                ISS.whiteplayer = ISS.PLAYER_HUMAN;
            }
            // The three keys are written before a single s.Save call.
            s.AddOrUpdateValue("PlayerColor", ISS.playercolor);
            s.AddOrUpdateValue("BlackPlyr", ISS.blackplayer);
            s.AddOrUpdateValue("WhitePlyr", ISS.whiteplayer);
            s.Save();
            PlayerColor_Status();
        }

        /// <summary>
        /// White is drawn with OnButtonBrush and black with OffButtonBrush. The caption shows only
        /// the colour, not which side is human or phone.
        /// </summary>
        private void PlayerColor_Status()
        {
            if (ISS.playercolor == ISS.PLAYER_WHITE)
            {
                PlayerColorSettingT.Text = "Player: White";
                PlayerColorSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.playercolor == ISS.PLAYER_BLACK)
            {
                PlayerColorSettingT.Text = "Player: Black";
                PlayerColorSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error colorsettings-2");
            }

        }

        /// <summary>
        /// Flips ISS.IsRatedGame, saves it under "IsRatedGame" and redraws the button.
        /// </summary>
        private void ScoredGameSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Defines if a game will count towards your rating, or if it is a casual game, not rated (e.g. to learn or test new moves)");
            if (ISS.IsRatedGame == true)
            {
                ISS.IsRatedGame = false;
            }
            else if (ISS.IsRatedGame == false)
            {
                ISS.IsRatedGame = true;
            }
            else
            {
                MessageBox.Show("Error invalid ScoredGameSettingClick-1");
            }
            // The boolean is stored directly, unlike the YES/NO fields used by the other toggles.
            s.AddOrUpdateValue("IsRatedGame", ISS.IsRatedGame);
            s.Save();
            ScoredGame_Status();
        }

        /// <summary>
        /// Unrated is drawn with OnButtonBrush and rated with OffButtonBrush.
        /// </summary>
        private void ScoredGame_Status()
        {
            if (ISS.IsRatedGame == false)
            {
                ScoredGameT.Text = "Rated: No";
                ScoredGameR.Fill = OnButtonBrush;
            }
            else if (ISS.IsRatedGame)
            {
                ScoredGameT.Text = "Rated: Yes";
                ScoredGameR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error ScoredGameSettingClick-2");
            }
        }
        /// <summary>
        /// Toggles ISS.soundOn between ISS.YES and ISS.NO and saves it under "SoundOnOrOff".
        /// Nothing here starts or stops a sound; only the stored flag and the caption change.
        /// </summary>
        private void SoundOnSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Enables or disables the sounds");
            if (ISS.soundOn == ISS.YES)
            {
                ISS.soundOn = ISS.NO;
            }
            else if (ISS.soundOn == ISS.NO)
            {
                ISS.soundOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid soundonsetting-1");
            }
            // As with the other toggles, the value is saved even when the error branch ran.
            s.AddOrUpdateValue("SoundOnOrOff", ISS.soundOn);
            s.Save();
            SoundOn_Status();
        }

        /// <summary>
        /// Sounds off is drawn with OnButtonBrush and sounds on with OffButtonBrush.
        /// </summary>
        private void SoundOn_Status()
        {
            if (ISS.soundOn == ISS.NO)
            {
                SoundsSettingT.Text = "Sounds: Off";
                SoundsSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.soundOn == ISS.YES)
            {
                SoundsSettingT.Text = "Sounds: On";
                SoundsSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error soundsettings-2");
            }
        }

        /// <summary>
        /// Toggles ISS.fastanimationOn and saves it under "FastAnimation". The timing values change
        /// through FastAnimation_Status, which this handler calls last.
        /// </summary>
        private void FastAnimationSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Defines speed of piece movement, dice throwing and in general how fast the game moves. Faster animation is recommended for advanced players.");
            if (ISS.fastanimationOn == ISS.YES)
            {
                ISS.fastanimationOn = ISS.NO;
            }
            else if (ISS.fastanimationOn == ISS.NO)
            {
                ISS.fastanimationOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid fastanimationsetting-1");
            }
            // The timing values are reapplied only after the save, inside FastAnimation_Status.
            s.AddOrUpdateValue("FastAnimation", ISS.fastanimationOn);
            s.Save();
            FastAnimation_Status();
        }

        /// <summary>
        /// Besides redrawing the button, this method always reapplies the timing values at its end.
        /// Calling it at start-up therefore applies the stored animation speed as well.
        /// </summary>
        private void FastAnimation_Status()
        {
            if (ISS.fastanimationOn == ISS.NO)
            {
                FastAnimationSettingT.Text = "Animation: Slow";
                FastAnimationSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.fastanimationOn == ISS.YES)
            {
                FastAnimationSettingT.Text = "Animation: Fast";
                FastAnimationSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error fastanimationsetting-2");
            }
            // Runs even when the error branch was taken; in that case UpdateFastAnimationVariables
            // picks the slow set.
            UpdateFastAnimationVariables();
        }

        /// <summary>
        /// Copies one of two prepared sets (the *_slow or *_fast fields) into the six values the
        /// animation code reads. All six are switched together so the timings stay in step.
        /// </summary>
        private void UpdateFastAnimationVariables()
        {
            // The test is against YES only, so NO and any unexpected value both select the slow
            // set.
            if (ISS.fastanimationOn != ISS.YES)
            {
                //Slower animation
                WAIT_HUMAN_GRACE_PERIOD = WAIT_HUMAN_GRACE_PERIOD_slow; //Longer thinking time for humans before showing "no moves possible"
                WAIT_MAX_ROTATION_DICE = WAIT_MAX_ROTATION_DICE_slow; //Longer rotation of dice
                MAX_STEPS_SHOW_MESSAGEGRID = MAX_STEPS_SHOW_MESSAGEGRID_slow; //How fast the message window appears
                DIVIDE_PIECE_MOVING_LENGTH_BY = DIVIDE_PIECE_MOVING_LENGTH_BY_slow; //Piece movement speed
                MIN_PIECE_MOVE_STEPS = MIN_PIECE_MOVE_STEPS_slow; //min num of steps in piece movement
                INFOPANELHIDESPEED = INFOPANELHIDESPEED_slow; //The hide info panel speed
            }
            else
            {
                //Fast Animation
                WAIT_HUMAN_GRACE_PERIOD = WAIT_HUMAN_GRACE_PERIOD_fast; //Shorter thinking time for humans before showing "no moves possible"
                WAIT_MAX_ROTATION_DICE = WAIT_MAX_ROTATION_DICE_fast; //Shorter rotation of dice
                MAX_STEPS_SHOW_MESSAGEGRID = MAX_STEPS_SHOW_MESSAGEGRID_fast; //How fast the message window appears
                DIVIDE_PIECE_MOVING_LENGTH_BY = DIVIDE_PIECE_MOVING_LENGTH_BY_fast; //Piece movement speed
                MIN_PIECE_MOVE_STEPS = MIN_PIECE_MOVE_STEPS_fast; //min num of steps in piece movement
                INFOPANELHIDESPEED = INFOPANELHIDESPEED_fast; //The hide info panel speed

            }

        }

        /// <summary>
        /// Toggles ISS.numberingOn and saves it under "Numbering". The board numbers are shown or
        /// hidden right away, before the button caption is refreshed.
        /// </summary>
        private void ShowNumbersSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Enables or disables showing PIP count and Point numbers");
            if (ISS.numberingOn == ISS.YES)
            {
                ISS.numberingOn = ISS.NO;
            }
            else if (ISS.numberingOn == ISS.NO)
            {
                ISS.numberingOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid shownumberssetting-1");
            }
            s.AddOrUpdateValue("Numbering", ISS.numberingOn);
            s.Save();
            // Applies the new value to the board; this comes before the caption update, unlike the
            // cube handler, which redraws its button first.
            HideOrDisplayNumbers();
            ShowNumbersSetting_Status();
        }

        /// <summary>
        /// Numbers off is drawn with OnButtonBrush and numbers on with OffButtonBrush.
        /// </summary>
        private void ShowNumbersSetting_Status()
        {
            if (ISS.numberingOn == ISS.NO)
            {
                NumberingSettingT.Text = "Numbers: Off";
                NumberingSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.numberingOn == ISS.YES)
            {
                NumberingSettingT.Text = "Numbers: On";
                NumberingSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error shownumbersetting-2");
            }
        }

        /// <summary>
        /// Toggles ISS.helpOn and saves it under "HelpOn". Unlike the numbering toggle, it makes no
        /// board call here, so only the stored flag and the caption change.
        /// </summary>
        private void ShowHelpSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Enables or disables highlighting possible moves, and showing the direction of play");
            if (ISS.helpOn == ISS.YES)
            {
                ISS.helpOn = ISS.NO;
            }
            else if (ISS.helpOn == ISS.NO)
            {
                ISS.helpOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid showhelpsetting-1");
            }
            // The saved value is the one ShowHelpSetting_Status reads next.
            s.AddOrUpdateValue("HelpOn", ISS.helpOn);
            s.Save();
            ShowHelpSetting_Status();
        }

        /// <summary>
        /// Help off is drawn with OnButtonBrush and help on with OffButtonBrush.
        /// </summary>
        private void ShowHelpSetting_Status()
        {
            if (ISS.helpOn == ISS.NO)
            {
                ShowHelpSettingT.Text = "Show Help: Off";
                ShowHelpSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.helpOn == ISS.YES)
            {
                ShowHelpSettingT.Text = "Show Help: On";
                ShowHelpSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error showhelpsettings-2");
            }
        }

        /// <summary>
        /// Cycles ISS.dicethrowoption through 1, 2, 3 and back to 1, then saves it under
        /// "DiceMode". For example, three taps starting from 1 go 1 to 2, 2 to 3, then 3 to 1.
        /// </summary>
        private void DiceSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Defines dice randomness formula: Balanced, 100% random from www.random.org, or using precalculated Excel values");
            // Each branch moves one step round the cycle. A value outside 1 to 3 is reported and
            // saved unchanged.
            if (ISS.dicethrowoption == 1)
            {
                ISS.dicethrowoption = 2;
            }
            else if (ISS.dicethrowoption == 2)
            {
                ISS.dicethrowoption = 3;
            }
            else if (ISS.dicethrowoption == 3)
            {
                ISS.dicethrowoption = 1;
            }
            else
            {
                MessageBox.Show("Error invalid dicesetting-1");
            }
            // Saved as the integer mode number, not as its caption.
            s.AddOrUpdateValue("DiceMode", ISS.dicethrowoption);
            s.Save();
            DiceSetting_Status();
        }

        /// <summary>
        /// Mode 1 is drawn with OnButtonBrush and modes 2 and 3 with OffButtonBrush, with captions
        /// Balanced, TrueRandom and Excel.
        /// </summary>
        private void DiceSetting_Status()
        {
                if (ISS.dicethrowoption == 1)
                {
                    RandomSettingT.Text = "Dice: Balanced";
                    RandomSettingR.Fill = OnButtonBrush;
                }
                else if (ISS.dicethrowoption == 2)
                {
                    RandomSettingT.Text = "Dice: TrueRandom";
                    RandomSettingR.Fill = OffButtonBrush;
                }
                else if (ISS.dicethrowoption == 3)
                {
                    RandomSettingT.Text = "Dice: Excel";
                    RandomSettingR.Fill = OffButtonBrush;
                }
                else
                {
                    MessageBox.Show("Error invalid dicesetting-2");
                }
        }
        /// <summary>
        /// Cycles the game type from Backgammon to Nackgammon to Hypergammon and back to
        /// Backgammon, then saves it under "TypeOfGame".
        /// </summary>
        private void VariantSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Type of game: Backgammon, Hypergammon (faster), or Nackgammon (more strategic). Only backgammon games count towards your rating.");
            // The cycle order here is Backgammon, Nackgammon, Hypergammon, which differs from the
            // order of the names in the help text.
            if (ISS.typeofgame == GAME_TYPE_BACKGAMMON)
            {
                ISS.typeofgame = GAME_TYPE_NACKGAMMON;
            }
            else if (ISS.typeofgame == GAME_TYPE_NACKGAMMON)
            {
                ISS.typeofgame = GAME_TYPE_HYPERGAMMON;
            }
            else if (ISS.typeofgame == GAME_TYPE_HYPERGAMMON)
            {
                ISS.typeofgame = GAME_TYPE_BACKGAMMON;
            }
            else
            {
                MessageBox.Show("Error invalid variantsetting-1");
            }
            s.AddOrUpdateValue("TypeOfGame", ISS.typeofgame);
            s.Save();
            VariantSetting_Status();
        }

        /// <summary>
        /// Backgammon is drawn with OnButtonBrush and both other variants with OffButtonBrush.
        /// </summary>
        private void VariantSetting_Status()
        {
            if (ISS.typeofgame == GAME_TYPE_BACKGAMMON)
            {
                TypeGameSettingT.Text = "Game: Backgammon";
                TypeGameSettingR.Fill = OnButtonBrush;
            }
            else if (ISS.typeofgame == GAME_TYPE_NACKGAMMON)
            {
                TypeGameSettingT.Text = "Game: Nackgammon";
                TypeGameSettingR.Fill = OffButtonBrush;
            }
            else if (ISS.typeofgame == GAME_TYPE_HYPERGAMMON)
            {
                TypeGameSettingT.Text = "Game: Hypergammon";
                
                TypeGameSettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error invalid variantsetting-1");
            }
            
        }

        /// <summary>
        /// Cycles the match length through 1, 3, 5, 7 and back to 1, then saves it under
        /// "MatchLength".
        /// </summary>
        private void MatchSettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Defines match length: 1, 3, 5 or 7 games");
            // Only the four listed lengths advance. Any other number, for example 2, shows the
            // error and is saved as it is.
            switch (ISS.matchsetting)
            {
                case 1: ISS.matchsetting = 3;
                    break;
                case 3: ISS.matchsetting = 5;
                    break;
                case 5: ISS.matchsetting = 7;
                    break;
                case 7: ISS.matchsetting = 1;
                    break;
                default: MessageBox.Show("Error invalid matchsetting-1");
                    break;
            } 
            s.AddOrUpdateValue("MatchLength", ISS.matchsetting);
            s.Save();
            MatchSetting_Status();
        }

        /// <summary>
        /// Builds the caption straight from the number, so it is written before the value is
        /// checked.
        /// </summary>
        private void MatchSetting_Status()
        {
            // The caption is set even for an invalid value; for example, a value of 2 still shows
            // "Match Length: 2" before the error box appears.
            MatcheSettingT.Text = "Match Length: " + ISS.matchsetting.ToString();
            // A one-game match is drawn with OnButtonBrush and the longer lengths with
            // OffButtonBrush.
            if (ISS.matchsetting == 1)
            {
                MatcheSettingR.Fill = OnButtonBrush;
            }
            else if ((ISS.matchsetting == 3) || (ISS.matchsetting == 5) || (ISS.matchsetting == 7))
            {
                MatcheSettingR.Fill = OffButtonBrush;
            }
            else { MessageBox.Show("Error matchsetting-2"); }
        }

        /// <summary>
        /// Toggles ISS.jacobyOn between ISS.YES and ISS.NO, saves it under "JacobyOn" and refreshes
        /// the button.
        /// </summary>
        private void JacobySettingClick(object sender, RoutedEventArgs e)
        {
            ShowSettingsMessage("Enables or disables the Jacoby rule. If enabled, gammons and backgammons count as a single game unless a player has offered a double during the game");
            if (ISS.jacobyOn == ISS.YES)
            {
                ISS.jacobyOn = ISS.NO;
            }
            else if (ISS.jacobyOn == ISS.NO)
            {
                ISS.jacobyOn = ISS.YES;
            }
            else
            {
                MessageBox.Show("Error invalid jacobysetting-1");
            }
            s.AddOrUpdateValue("JacobyOn", ISS.jacobyOn);
            s.Save();
            JacobySetting_Status();
        }

        /// <summary>
        /// Jacoby off is drawn with OnButtonBrush and Jacoby on with OffButtonBrush.
        /// </summary>
        private void JacobySetting_Status()
        {
            if (ISS.jacobyOn == ISS.NO)
            {
                JacobySettingT.Text = "Jacoby: Off";
                JacobySettingR.Fill = OnButtonBrush;
            }
            else if (ISS.jacobyOn == ISS.YES)
            {
                JacobySettingT.Text = "Jacoby: On";
                JacobySettingR.Fill = OffButtonBrush;
            }
            else
            {
                MessageBox.Show("Error jacobysettings-2");
            }
        }

        /// <summary>
        /// Prepares every brush and creates the board elements on GameGrid. The pieces are built as
        /// a fixed grid of 24 points by 5 stack slots per colour, plus 24 point labels and one
        /// moving piece, all placed with top-left margins.
        /// </summary>
        private void InitializeGraphics()
        {
            // Makes later calls return at once, so GameGrid never gets a second set of labels or
            // moving piece. The flag is set only at the very end, so a call that stops partway
            // leaves it false.
            if (graphicsalreadyinitialized) { return; }
            //Hide cube, numbers, help triangles

            HideCube();
            // The board numbers and help arrows are set from the current settings before any piece
            // elements exist.
            HideOrDisplayNumbers();
            ShowHelpArrows();

            //Define brushes

            BitmapImage TempImageSourceOff = new BitmapImage();
            // Four separate images are created, although the off and normal images load the same
            // file.
            BitmapImage TempImageSourceOn = new BitmapImage();
            BitmapImage TempImageSourceInactive = new BitmapImage();
            BitmapImage TempImageSourceNormal = new BitmapImage();

            // Only the off and on images get CreateOptions None, which makes them load as soon as
            // the source is set instead of being delayed.
            TempImageSourceOff.CreateOptions = TempImageSourceOn.CreateOptions = BitmapCreateOptions.None;
            TempImageSourceOff.UriSource = new Uri("Images/ButtonOption.png", UriKind.Relative);
            TempImageSourceOn.UriSource = new Uri("Images/ButtonOptionOpaque.png", UriKind.Relative);
            TempImageSourceInactive.UriSource = new Uri("Images/ButtonOptionNo.png", UriKind.Relative);
            TempImageSourceNormal.UriSource = new Uri("Images/ButtonOption.png", UriKind.Relative);

            OffButtonBrush.ImageSource = TempImageSourceOff;
            OnButtonBrush.ImageSource = TempImageSourceOn;
            NormalButtonBrush.ImageSource = TempImageSourceNormal;
            RedButtonBrush.ImageSource = TempImageSourceInactive;

            // The white side is drawn with the RedPiece image. Clearing UriSource first makes the
            // next assignment set a new source on the existing tempwhite object.
            tempwhite.UriSource = null;
            tempwhite.UriSource = new Uri("Images/RedPiece.png", UriKind.Relative);
            // The peg brushes share tempwhite and tempblack, so every rectangle filled with them
            // shows the same bitmap.
            WhitePegBrush.ImageSource = tempwhite;
            tempblack.UriSource = null;
            tempblack.UriSource = new Uri("Images/BlackPiece.png", UriKind.Relative);
            BlackPegBrush.ImageSource = tempblack;
            // Both outline brushes are red, so outlined pieces of either colour look the same.
            OutlineWhitePegBrush.Color = System.Windows.Media.Colors.Red;
            OutlineBlackPegBrush.Color = System.Windows.Media.Colors.Red;

            // Both colours use alpha 255, so they are fully opaque.
            SolidWhiteBrush.Color = System.Windows.Media.Color.FromArgb(255, 255, 228, 196);
            SolidBrownBrush.Color = System.Windows.Media.Color.FromArgb(255, 52, 13, 2);
            TransparentBrush.Color = System.Windows.Media.Colors.Transparent;

            RedTextBrush.Color = System.Windows.Media.Colors.Red;
            WhiteTextBrush.Color = System.Windows.Media.Colors.White;
            RedOutlineButtonBrush.Color = System.Windows.Media.Colors.Red;

            //Getting DiceImage bitmaps

            int i;

            // Seven faces are loaded, indices 0 to 6, with column 0 for the doubled look and
            // column 1 for the normal look. For example, i = 2 loads Images/Dice3b.png into [2, 0]
            // and Images/Dice3.png into [2, 1].
            for (i = 0; i < 7; i++)
            {
                //Dice in doubled state
                tempdice[i, 0] = null;
                tempdice[i, 0] = new BitmapImage();
                tempdice[i, 0].UriSource = null;
                // The file number is i + 1, so the array index is one less than the face number in
                // the file name.
                tempdice[i, 0].UriSource = new Uri("Images/Dice"+(i+1).ToString()+"b.png", UriKind.Relative);
                DiceImage[i, 0] = null;
                DiceImage[i, 0] = new ImageBrush();
                DiceImage[i, 0].ImageSource = tempdice[i, 0];

                //Dice in undoubled state
                tempdice[i, 1] = null;
                tempdice[i, 1] = new BitmapImage();
                tempdice[i, 1].UriSource = null;
                tempdice[i, 1].UriSource = new Uri("Images/Dice" + (i + 1).ToString() + ".png", UriKind.Relative);
                DiceImage[i, 1] = null;
                DiceImage[i, 1] = new ImageBrush();
                DiceImage[i, 1].ImageSource = tempdice[i, 1];

            }

            //Initialize array of pieces

            int j;
            int k;

            // j runs over points 1 to 24 and k over stack slots 0 to 4, so each colour has at most
            // five visible pieces per point. Index 0 of the first dimension is never filled here.
            for (j = 1; j < 25; j++)
            {
                for (k = 0; k < 5; k++)
                {
                    // A rectangle is created and added to GameGrid only when its slot is empty, so
                    // existing pieces are kept and never added twice.
                    if (BlackPiece[j, k] == null)
                    {
                        BlackPiece[j, k] = new Rectangle();
                        BlackPiece[j, k].Height = BoardPieceSize;
                        BlackPiece[j, k].Width = BoardPieceSize;
                        BlackPiece[j, k].HorizontalAlignment = HorizontalAlignment.Left;
                        BlackPiece[j, k].VerticalAlignment = VerticalAlignment.Top;
                        BlackPiece[j, k].Fill = BlackPegBrush;
                        BlackPiece[j, k].Opacity = 1.0; //Opaque
                        // Pieces ignore taps, so touches pass through to whatever lies beneath
                        // them.
                        BlackPiece[j, k].IsHitTestVisible = false;
                        // BitmapCache renders each piece once into a cached bitmap, which avoids
                        // redrawing it when it moves or fades.
                        BlackPiece[j, k].CacheMode = new BitmapCache();
                        // Points 1 to 12 stack upward from BoardDrawPiecesYRow2, each slot k
                        // sitting one piece height higher. Points 13 to 24 stack downward from
                        // BoardDrawPiecesYRow1.
                        if (j-1 < 12) //points up
                        {
                            if (j - 1 < 6) //points up, right half
                            {
                                // Points 1 to 6 run leftward from x 688. For example, point 1 is
                                // at 688 and point 6 is at 688 minus 5 times
                                // BoardDrawPiecesXDelta.
                                BlackPiece[j, k].Margin = new Thickness(688.0 - BoardDrawPiecesXDelta * (j - 1), BoardDrawPiecesYRow2 - k*BoardPieceSize, 0, 0);
                            }
                            else //points up, left half
                            {
                                // Points 7 to 12 also run leftward: point 7 is 6 deltas right of
                                // BoardDrawPiecesXStart and point 12 is 1 delta right of it.
                                BlackPiece[j, k].Margin = new Thickness(BoardDrawPiecesXStart + BoardDrawPiecesXDelta * (12 - (j - 1)), BoardDrawPiecesYRow2 - k * BoardPieceSize, 0, 0);
                            }
                        }
                        else if (j - 1 < 18) //points down, left half
                        {
                            // Points 13 to 18 on the upper left count left to right from x -33.
                            BlackPiece[j, k].Margin = new Thickness(BoardDrawPiecesXStart + BoardDrawPiecesXDelta * ((j - 1) - 11), BoardDrawPiecesYRow1 + k * BoardPieceSize, 0, 0);
                        }
                        else //points down, right half
                        {
                            // Points 19 to 24 on the upper right start at x 346 and step by
                            // BoardDrawPiecesXDelta.
                            BlackPiece[j, k].Margin = new Thickness(346.0 + BoardDrawPiecesXDelta * ((j - 1) - 17), BoardDrawPiecesYRow1 + k * BoardPieceSize, 0, 0);
                        
                        }
                        // A piece becomes visible only once it is a child of GameGrid; the
                        // rectangle is added as soon as it is built.
                        GameGrid.Children.Add(BlackPiece[j, k]);
                    }

                    // White pieces use exactly the same slot positions as black ones, so each slot
                    // has one rectangle of each colour stacked on the same spot.
                    if (WhitePiece[j, k] == null)
                    {
                        WhitePiece[j, k] = new Rectangle();
                        WhitePiece[j, k].Height = BoardPieceSize;
                        WhitePiece[j, k].Width = BoardPieceSize;
                        WhitePiece[j, k].HorizontalAlignment = HorizontalAlignment.Left;
                        WhitePiece[j, k].VerticalAlignment = VerticalAlignment.Top;
                        WhitePiece[j, k].Fill = WhitePegBrush;
                        WhitePiece[j, k].Opacity = 1.0; //Opaque
                        WhitePiece[j, k].IsHitTestVisible = false;
                        WhitePiece[j, k].CacheMode = new BitmapCache();
                        // The position rules match the black pieces exactly, with point 1 bottom
                        // right, point 12 bottom left, point 13 top left and point 24 top right.
                        if (j - 1 < 12) //points up
                        {
                            if (j - 1 < 6) //points up, right half
                            {
                                WhitePiece[j, k].Margin = new Thickness(688.0 - BoardDrawPiecesXDelta * (j - 1), BoardDrawPiecesYRow2 - k * BoardPieceSize, 0, 0);
                            }
                            else //points up, left half
                            {
                                WhitePiece[j, k].Margin = new Thickness(BoardDrawPiecesXStart + BoardDrawPiecesXDelta * (12 - (j - 1)), BoardDrawPiecesYRow2 - k * BoardPieceSize, 0, 0);
                            }
                        }
                        else if (j - 1 < 18) //points down, left half
                        {
                            WhitePiece[j, k].Margin = new Thickness(BoardDrawPiecesXStart + BoardDrawPiecesXDelta * ((j - 1) - 11), BoardDrawPiecesYRow1 + k * BoardPieceSize, 0, 0);
                        }
                        else //points down, right half
                        {
                            WhitePiece[j, k].Margin = new Thickness(346.0 + BoardDrawPiecesXDelta * ((j - 1) - 17), BoardDrawPiecesYRow1 + k * BoardPieceSize, 0, 0);

                        }
                        GameGrid.Children.Add(WhitePiece[j, k]);
                    }
                }
            }

            // Runs after all piece rectangles exist.
            FillMouseButtonDownActions();

            //Initialize texts in triangles

            for (j = 1; j < 25; j++)
            {
                // The labels are created with no null check, which relies on the flag at the top
                // to avoid duplicates.
                TriangleText[j] = new TextBlock();
                TriangleText[j].Text = "7";
                TriangleText[j].FontSize = 18;
                TriangleText[j].TextWrapping = TextWrapping.NoWrap;
                TriangleText[j].TextAlignment = TextAlignment.Center;
                TriangleText[j].FontFamily = new FontFamily("Georgia");
                TriangleText[j].Foreground = SolidWhiteBrush;
                TriangleText[j].Opacity = 1.0;
                TriangleText[j].IsHitTestVisible = false;
                TriangleText[j].CacheMode = new BitmapCache();

                // Labels for points 1 to 12 sit at y 311 and those for points 13 to 24 at y 227.
                // HorizontalAlignment is left at its default Stretch and the text is centred, so
                // each 113-unit step in the left margin moves the text by about half that.
                if (j - 1 < 12) //points up
                {
                    if (j - 1 < 6)
                    {
                        // Point 1 gets 607 and point 6 gets 607 - 565 = 42.
                        TriangleText[j].Margin = new Thickness(607.0 - 113.0 * (j - 1), 311.0, 0, 0);
                    }
                    else
                    {
                        // Point 7 gets 525 - 678 = -153 and point 12 gets 525 - 1243 = -718. A
                        // negative margin shifts the centred text left.
                        TriangleText[j].Margin = new Thickness(525.0 - 113.0 * (j - 1), 311.0, 0, 0);
                    }
                }
                else if (j - 1 < 18)
                {
                    // This uses j - 12, not j - 1. Point 13 gets -833 + 113 = -720 and point 18
                    // gets -833 + 678 = -155.
                    TriangleText[j].Margin = new Thickness(-833.0 + 113.0 * (j - 12), 227.0, 0, 0);
                }
                else
                {
                    // Point 19 gets -70 + 113 = 43 and point 24 gets -70 + 678 = 608, close to the
                    // values used for points 6 and 1 on the row below.
                    TriangleText[j].Margin = new Thickness(-70.0 + 113.0 * (j - 18), 227.0, 0, 0);
                }
                // Labels are added after the pieces, so they come later in Children and draw above
                // any piece in the same spot.
                GameGrid.Children.Add(TriangleText[j]);
            }

            //Initialize Move Animation Piece

            MovingPiece.Height = BoardPieceSize;
            MovingPiece.Width = BoardPieceSize;
            MovingPiece.HorizontalAlignment = HorizontalAlignment.Left;
            MovingPiece.VerticalAlignment = VerticalAlignment.Top;
            MovingPiece.Fill = BlackPegBrush;
            // Starts invisible; its opacity, fill and transform are changed later while a move is
            // shown.
            MovingPiece.Opacity = 0.0; //Transparent
            MovingPiece.IsHitTestVisible = false;

            // Moving it changes only the translate offset, while the margin stays at zero.
            MovingPiece.RenderTransform = new TranslateTransform() { X = 0, Y = 0 }; //First position of moving piece
            MovingPiece.CacheMode = new BitmapCache();
            // Added last, so it comes after every piece and label in GameGrid.Children and draws
            // on top of them.
            GameGrid.Children.Add(MovingPiece);


            //Set InitializeGraphics flag as done
            graphicsalreadyinitialized = true;
        }

    }
}
