/*
 * Sets up and drives the start page of a backgammon game. The constructor builds every brush,
 * image holder, piece-rectangle grid, scratch board and move buffer up front, and fills two dice
 * tables with random throws. The settings code reads the shared static ISS fields. Its refresh
 * method redraws each setting from them, then locks the game-defining settings while a game is
 * under way. The difficulty handler cycles ISS.level, hands it to s under a key, and redraws that
 * one setting. The slow and fast timing constants are paired, and the tunable timing fields start
 * at the slow values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;

using System.IO.IsolatedStorage;

using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Diagnostics;


using Checkers.GameWS;

using ThreadState = System.Threading.ThreadState;

using Microsoft.Phone.Marketplace;




namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        #region GAMEIDENTIFIERS

        private const int GAME_TYPE_BACKGAMMON = 1;
        private const int GAME_TYPE_NACKGAMMON = 2;
        private const int GAME_TYPE_HYPERGAMMON = 3;
        private const int GAME_ID_BACKGAMMON = 3;

        public const string VERSION = "1.0f";
        /// <summary>
        /// Being const, these flags are fixed when the app is built; changing one means editing the
        /// source, not a runtime setting.
        /// </summary>
        public const bool FORCEFREE = true;
        public const bool CALCULATE_ELO = false;

        #endregion

        #region BOARD
        private const int BoardPieceSize = 32; // see http://msdn.microsoft.com/en-us/library/ff637520.aspx white peg image is 32 not 31
        private const int BoardDrawPiecesYRow1 = 95;
        private const int BoardDrawPiecesYRow2 = 435;
        private const int BoardDrawPiecesXStart = -33;
        private const double BoardDrawPiecesXDelta = 57; // 54 is the width of the triangle point on the board (includes some spacing around it)
        private const int BoardDrawPiecesXMiddle = 37;
        /// <summary>
        /// Path shapes for an animated piece; typeofmovement holds one of these three values and
        /// starts as the straight-line one.
        /// </summary>
        private const int PIECEMOVEMENT_LINE = 0;
        private const int PIECEMOVEMENT_U = 1;
        private const int PIECEMOVEMENT_UPSIDEDOWN_U = 2;
        /// <summary>
        /// Also reused by LoadSettingsIntoSettingsPage as the opacity that greys out locked
        /// settings, so changing it changes both looks.
        /// </summary>
        private const double DIMMED_PIECE_MOVE_OPACITY = 0.3;

        #endregion

        #region PAGES

        /// <summary>
        /// Page identifiers; only PAGE_START is public, so other classes can name the start page
        /// but none of the rest.
        /// </summary>
        public const int PAGE_START = 1;
        private const int PAGE_ABOUT = 2;
        private const int PAGE_NEWGAME = 3;
        private const int PAGE_RESUMEGAME = 4;
        private const int PAGE_SETTINGS = 5;
        private const int PAGE_LEADERBOARD = 6;
        private const int PAGE_MYSTATISTICS = 7;

        #endregion

        #region PARAMETERS
        // ---------------------------------------------------------------

        private string[] letter;

        // ------------------------------------------------------------------
        // ADVERTISEMENTS

        public ISS s;

        private const int MAXLOADSTEP = 8;

        private bool StartShowingAds = false;
        private int AdHeight = 80;
        private const int MAXWAITTIMETOSHOWAD = 15000; // see NextAd()
        private int TimeToShowAd = 0;
        /// <summary>
        /// Board state codes; every value in this list is distinct, so a state can be matched by
        /// value alone, and a new state needs a value not already used here.
        /// </summary>
        private const int BOARDSTATE_STARTPAGE = 1; // page used to set some parameters
        private const int BOARDSTATE_FINDWHOISNEXT = 2;
        private const int BOARDSTATE_COMPUTERTHROWINGDICE = 3;
        private const int BOARDSTATE_COMPUTERDICEWAITTIME_ROTATING = 4;
        private const int BOARDSTATE_COMPUTERMOVINGPIECES = 10;
        private const int BOARDSTATE_COMPUTERMOVE = 11; // computer is deciding on move
        private const int BOARDSTATE_ENDGAME = 12;
        private const int BOARDSTATE_HUMANTHROWINGDICE = 13;
        private const int BOARDSTATE_STARTHUMANMOVE = 14;
        private const int BOARDSTATE_WAITHUMANMOVE = 15;
        private const int BOARDSTATE_GIVEHUMANTIMETOUNDO = 16;
        private const int BOARDSTATE_SHOWRESULT = 17;
        private const int BOARDSTATE_WAITFORSTARTGAME = 18;
        private const int BOARDSTATE_THROWINITIALDICE = 19;
        private const int BOARDSTATE_INITIAL_ROTATEDICE = 20;
        private const int BOARDSTATE_ENDROTATION = 22;
        private const int BOARDSTATE_HUMANTHROWINGDICE_PARTII = 23;
        private const int BOARDSTATE_NORMAL_ROTATEDICE = 24;
        private const int BOARDSTATE_WAIT_FOR_HUMAN_PASS = 26;
        private const int BOARDSTATE_WAIT_FOR_PHONE_PASS = 27;

        private const int BOARDSTATE_HUMANANIMATIONMOVINGPIECES = 28;
        private const int BOARDSTATE_ENDOFHUMANANIMATIONMOVINGPIECES = 29;
        private const int BOARDSTATE_TEST_ELORATINGS = 99;

        private const int EASYLEVEL = 1;
        private const int NUMBERZERO = 0;
        private const int NUMBERONE = 1;
        private const int TWOPLAYERS = 2;
        /// <summary>
        /// The two message grid directions have opposite signs, and INFOPANEL_STILL is zero for a
        /// panel that is not moving.
        /// </summary>
        private const int STEP_UP_MESSAGEGRID = 1;
        private const int SLIDE_DOWN_MESSAGEGRID = -1;
        private const int INFOPANEL_STILL = 0;

        // ---------------------------------------------------------------
        // TIMING

        private const int TIMER_TICK_WAIT_MILLISECONDS = 200;

        private int WAIT_HUMAN_GRACE_PERIOD = 5; // time human has to undo move after computer done. x * 200milliseconds.  note: Tick calls every 200ms

        private int WAIT_MAX_ROTATION_DICE = 2; // max ticks to show rotating dice. x * 200milliseconds.  note: Tick calls every 200ms
        private int MAX_STEPS_SHOW_MESSAGEGRID = 20;// x*200milliseconds per step...
        private int DIVIDE_PIECE_MOVING_LENGTH_BY = 5;
        private int MIN_PIECE_MOVE_STEPS = 18;
        /// <summary>
        /// Unlike the tunings above it, this field has no initializer, so it holds 0 until
        /// something assigns it.
        /// </summary>
        private int INFOPANELHIDESPEED;


        /// <summary>
        /// Each slow/fast pair tunes the same quantity, and the mutable fields above start equal to
        /// the slow set. At 200 ms per tick, the grace period is 5 × 200 = 1000 ms slow and 3 × 200
        /// = 600 ms fast, and the dice rotation is 2 × 200 = 400 ms slow and 1 × 200 = 200 ms fast.
        /// </summary>
        private const int WAIT_HUMAN_GRACE_PERIOD_slow = 5; // time human has to undo move after computer done. x * 200milliseconds.  note: Tick calls every 200ms
        private const int WAIT_MAX_ROTATION_DICE_slow = 2; // max ticks to show rotating dice. x * 200milliseconds.  note: Tick calls every 200ms
        private const int MAX_STEPS_SHOW_MESSAGEGRID_slow = 20; // x*200milliseconds per step...
        private const int DIVIDE_PIECE_MOVING_LENGTH_BY_slow = 5;
        private const int MIN_PIECE_MOVE_STEPS_slow = 18;
        private const int INFOPANELHIDESPEED_slow = 2;

        private const int WAIT_HUMAN_GRACE_PERIOD_fast = 3; // time human has to undo move after computer done. x * 200milliseconds.  note: Tick calls every 200ms
        private const int WAIT_MAX_ROTATION_DICE_fast = 1; // max ticks to show rotating dice. x * 200milliseconds.  note: Tick calls every 200ms
        private const int MAX_STEPS_SHOW_MESSAGEGRID_fast = 10; // x*200milliseconds per step...
        private const int DIVIDE_PIECE_MOVING_LENGTH_BY_fast = 10;
        private const int MIN_PIECE_MOVE_STEPS_fast = 12;
        private const int INFOPANELHIDESPEED_fast = 4;

        // ---------------------------------------------------------------
        // ELO RATINGS

        private int ELOTestinggamesplayed = 0;
        private int blackwon = 0;
        private int whitewon = 0;


        // ---------------------------------------------------------------
        // BIG PIECE MOVE

        public int[] MoveToDraw = new int[4] { 0, 0, 0, 0 };
        private int MovesFound = 0;
        private int FromTriangle = 0;
        private int AdvanceNumMoves = 0;
        private int FinalToTriangle = 0;
        private int TempToTriangle;
        private int currentmoveshowingmoving;
        private int computerdicewaittime;
        private int animationstep;
        private int totalanimationsteps;
        private int animationdice;
        private int graceperiodforhumanundo;
        private bool timertickrunning;
        private int messagegridanimationstep;
        private int messagegridanimationdirection;
        private int infopaneldirection;
        private int infopanelheight;
        /// <summary>
        /// Row count of MoveList; with 9 ints per row the constructor allocates 60000 × 9 = 540,000
        /// ints, about 2.16 MB, on every page construction.
        /// </summary>
        private const int MOVELISTLENGTH = 60000;
        /// <summary>
        /// Length of each dice table: 100,000 bytes apiece, filled in the constructor.
        /// </summary>
        private const int MAX_RANDOM = 100000;
        private const double DARK_OPACITY = 0.2;
        private const int BLACKTHINTOUCH = 2;
        private const int WHITETHINTOUCH = 4;
        private const int BLACKTHICKTOUCH = 6;
        private const int WHITETHICKTOUCH = 6;
        #endregion




        #region graphics brushes etc

        private byte[] ExcelDice;
        private byte[] RandomOrgDice;
        private byte[,] alldice;
        private Random tmpRnd;

        private ImageBrush WhitePegBrush;
        private ImageBrush BlackPegBrush;

        ImageBrush NormalButtonBrush;
        ImageBrush RedButtonBrush;
        

        private SolidColorBrush RedOutlineButtonBrush;
        private SolidColorBrush OutlineWhitePegBrush;
        private SolidColorBrush OutlineBlackPegBrush;
        private SolidColorBrush SolidWhiteBrush;
        private SolidColorBrush SolidBrownBrush;
        private SolidColorBrush TransparentBrush;
        private SolidColorBrush RedTextBrush;
        private SolidColorBrush WhiteTextBrush;


        private Rectangle[,] BlackPiece;
        private Rectangle[,] WhitePiece;
        private Rectangle MovingPiece;
        private TextBlock[] TriangleText;

        private BitmapImage tempwhite;
        private BitmapImage tempblack;
        /// <summary>
        /// Dice image arrays have rows 0 to 6, so every throw value 1 to 6 from the dice tables
        /// fits as a row index without subtracting one.
        /// </summary>
        private BitmapImage[,] tempdice;
        #endregion
        /// <summary>
        /// Starts false on each new page instance, so graphics set-up state is not carried over
        /// between instances.
        /// </summary>
        private bool graphicsalreadyinitialized = false;

        private ImageBrush[,] DiceImage;

        private Thickness FromPointCoords;
        private Thickness ToPointCoords;

        ImageBrush OffButtonBrush;
        ImageBrush OnButtonBrush;
        private int typeofmovement = StartPage.PIECEMOVEMENT_LINE;

        private BackgroundWorker worker;
        public Random nxtRnd;
        private Random nxtDice;

        private bool needtoload = true;
        private int loadstep = 0;

        private BackgammonBoard MainBoard;
        private BackgammonBoard TempBoard;
        private BackgammonBoard TempBoard2;
        private BackgammonBoard TempBoard3;
        private BackgammonBoard TempBoard4;

        private string[] NUM;
        private string[] blackpzleft;
        private string[] whitepzleft;
        private string[] blackpzright;
        private string[] whitepzright;

        private int[,] MoveList;
        private bool[] MoveListValid;

        private byte THICKNESSNORMAL = 2;
        private byte THICKNESTOUCHED = 6;
        private bool[] SourceBoard;
        private bool[] DestinationBoard;
        private int WhichDiceNumPlayingNow;
        private int previousmove;
        private int humananimation_frompoint;
        private int humananimation_topoint;

        private byte SOUND_DICE = 1;
        private byte SOUND_PIECEMOVE = 2;


        private int dicerotationangle = 0;


        public DispatcherTimer tmr; // SYSTEM TIMER


        // UNDO
        int[] UndoDice = new int[4] { 0, 0, 0, 0 };
        int UndoNextTurn = 0;
        BackgammonBoard UndoBoard;
        string oldboard = "";

        int db = 0;
        int dw = 0;
        int bestmovetoexecute;

        // LEADERBOARD
        private GameServiceSoapClient client;
        public LicenseInformation licenseInfoTemp;
        public List<LeaderBoardPlayerList> leaderboardList;
        private bool leaderboardloaded;
        private bool loadingscoresnow;
        private bool canmodifycountry;
        private string[] CountryList;

        public StartPage()
        {
            // InitializeComponent comes first so that the XAML-named elements exist before any
            // later method touches them.
            InitializeComponent();

            // Brushes are only created empty here; none of them receives an image source or colour
            // in the constructor.
            WhitePegBrush = new ImageBrush();
            BlackPegBrush = new ImageBrush();
            NormalButtonBrush = new ImageBrush();
            RedButtonBrush = new ImageBrush();
            OffButtonBrush = new ImageBrush();
            OnButtonBrush = new ImageBrush();
            RedOutlineButtonBrush = new SolidColorBrush();
            OutlineWhitePegBrush = new SolidColorBrush();
            OutlineBlackPegBrush = new SolidColorBrush();
            SolidWhiteBrush = new SolidColorBrush();
            SolidBrownBrush = new SolidColorBrush();
            TransparentBrush = new SolidColorBrush();
            RedTextBrush = new SolidColorBrush();
            WhiteTextBrush = new SolidColorBrush();

            // tempdice, DiceImage, BlackPiece, WhitePiece and TriangleText are created as arrays
            // only, so their elements are still null when the constructor returns.
            tempwhite = new BitmapImage();
            tempblack = new BitmapImage();
            tempdice = new BitmapImage[7, 2];
            DiceImage = new ImageBrush[7, 2];
            // Each colour gets a 25 by 5 grid of rectangle slots, matching the 25 entries of
            // TriangleText.
            BlackPiece = new Rectangle[25, 5];
            WhitePiece = new Rectangle[25, 5];
            TriangleText = new TextBlock[25];
            MovingPiece = new Rectangle();

            // Each board, UndoBoard included, is its own new instance, so changing a scratch board
            // never alters MainBoard through a shared reference.
            MainBoard = new BackgammonBoard();
            TempBoard = new BackgammonBoard();
            TempBoard2 = new BackgammonBoard();
            TempBoard3 = new BackgammonBoard();
            TempBoard4 = new BackgammonBoard();
            UndoBoard = new BackgammonBoard();
            MoveList = new int[MOVELISTLENGTH, 9];
            MoveListValid = new bool[MOVELISTLENGTH];
            // These two flag arrays have 26 entries, one more than the 25 columns of the piece
            // grids.
            SourceBoard = new bool[26];
            DestinationBoard = new bool[26];
            // A point's count is stored as one hex digit.
            letter = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };

            leaderboardList = new List<LeaderBoardPlayerList>();
            nxtDice = new Random();

            // Both dice tables hold MAX_RANDOM throws of 1 to 6, drawn afresh each time the page loads.
            tmpRnd = new Random();
            RandomOrgDice = new byte[MAX_RANDOM];
            ExcelDice = new byte[MAX_RANDOM];
            for (int i = 0; i < MAX_RANDOM; i++)
            {
                // Random.Next(1, 7) excludes its upper bound, so each byte is 1 to 6, and the two
                // tables take alternate draws from one generator rather than sharing a sequence.
                RandomOrgDice[i] = (byte)tmpRnd.Next(1, 7);
                ExcelDice[i] = (byte)tmpRnd.Next(1, 7);
            }
        }

        
        
        /// <summary>
        /// Redraws every setting from its stored value through the _Status calls first, then sets
        /// the lock state. Six settings are locked while ISS.startedgame is true and ISS.boardstate
        /// is not the end-game state, and unlocked otherwise: difficulty, player count, cube,
        /// player colour, scored game and game type. The other settings are left as they are by
        /// this method.
        /// </summary>
        private void LoadSettingsIntoSettingsPage() 
        {
            DifficultySetting_Status();
            NumPlayerSetting_Status();
            CubeSetting_Status();
            PlayerColor_Status();
            ScoredGame_Status();
            SoundOn_Status();
            FastAnimation_Status();
            ShowNumbersSetting_Status();
            ShowHelpSetting_Status();
            DiceSetting_Status();
            VariantSetting_Status();
            MatchSetting_Status();
            JacobySetting_Status();

            // Turning off IsHitTestVisible on both the R and T element of a pair stops taps on
            // either; lowering opacity alone would only grey them out.
            if (ISS.startedgame && ISS.boardstate != StartPage.BOARDSTATE_ENDGAME) // if a game in progress we cannot reset some of the parameters
            {
                ShowSettingsMessage("Touch a setting to change it.\nGreyed out options cannot be changed during a game in progress.");
                DifficultySettingR.IsHitTestVisible = DifficultySettingT.IsHitTestVisible = false;
                DifficultySettingR.Opacity = DifficultySettingT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;
                PlayerNumSettingR.IsHitTestVisible = PlayerNumSettingT.IsHitTestVisible = false;
                PlayerNumSettingR.Opacity = PlayerNumSettingT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;
                CubeSettingR.IsHitTestVisible = CubeSettingT.IsHitTestVisible = false;
                CubeSettingR.Opacity = CubeSettingT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;
                PlayerColorSettingR.IsHitTestVisible = PlayerColorSettingT.IsHitTestVisible = false;
                PlayerColorSettingR.Opacity = PlayerColorSettingT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;                               
                ScoredGameR.IsHitTestVisible = ScoredGameT.IsHitTestVisible = false;
                ScoredGameR.Opacity = ScoredGameT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;                
                TypeGameSettingR.IsHitTestVisible = TypeGameSettingT.IsHitTestVisible = false;
                TypeGameSettingR.Opacity = TypeGameSettingT.Opacity = StartPage.DIMMED_PIECE_MOVE_OPACITY;                
            }
            else
            {
                // This branch must reset every one of the six pairs, because a lock set on an
                // earlier visit stays on those elements until something sets it back.
                ShowSettingsMessage("Touch a setting to change it.");
                DifficultySettingR.IsHitTestVisible = DifficultySettingT.IsHitTestVisible = true;
                DifficultySettingR.Opacity = DifficultySettingT.Opacity = 1;
                PlayerNumSettingR.IsHitTestVisible = PlayerNumSettingT.IsHitTestVisible = true;
                PlayerNumSettingR.Opacity = PlayerNumSettingT.Opacity = 1;
                CubeSettingR.IsHitTestVisible = CubeSettingT.IsHitTestVisible = true;
                CubeSettingR.Opacity = CubeSettingT.Opacity = 1;
                PlayerColorSettingR.IsHitTestVisible = PlayerColorSettingT.IsHitTestVisible = true;
                PlayerColorSettingR.Opacity = PlayerColorSettingT.Opacity = 1;
                ScoredGameR.IsHitTestVisible = ScoredGameT.IsHitTestVisible = true;
                ScoredGameR.Opacity = ScoredGameT.Opacity = 1;                
                TypeGameSettingR.IsHitTestVisible = TypeGameSettingT.IsHitTestVisible = true;
                TypeGameSettingR.Opacity = TypeGameSettingT.Opacity = 1;  
            }

        }



        private void ShowSettingsMessage(string msg) 
        {
            SettingsWarningText.Text = msg;
        }





        /// <summary>
        /// Each tap advances ISS.level one step around the cycle 1, 2, 3, 4, 1; for example, a
        /// level of 4 becomes 1. The help text is shown before the switch, so every tap replaces
        /// the general settings hint with the difficulty description.
        /// </summary>
        private void DifficultySetting_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ShowSettingsMessage("Select the difficulty of the phone opponent: Easy (not rated), Learning (rating 550), Beginner (rating 1150) or Intermediate (rating 1500).");

            switch (ISS.level)
            {
                // 1 easy 2 learning 3 beginner 4 intermediate


                case (1): ISS.level = 2; break;
                case (2): ISS.level = 3; break;
                case (3): ISS.level = 4; break;
                case (4): ISS.level = 1; break;

                // An out-of-range level only shows this box and leaves ISS.level unchanged;
                // execution still reaches the lines below, so that same value is passed to s and
                // redrawn.
                default: System.Windows.MessageBox.Show("Error difficulty setting invalid"); break;
            }

            // The new level is passed to s under the key "Level", then its Save is called, both
            // before the display is refreshed.
            s.AddOrUpdateValue("Level", ISS.level);
            s.Save();
            // Runs last so the redrawn setting shows the level chosen by this tap.
            DifficultySetting_Status();
        }




    }
}
