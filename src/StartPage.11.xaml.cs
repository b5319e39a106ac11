using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Info;
using System.Resources;
using System.Reflection; //needed for resources from other assembly
using System.IO.IsolatedStorage;
using System.IO;
using System.Windows.Resources;
using Microsoft.Xna.Framework; //needed for playing sounds, make sure to manually set a reference to it
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media; //used in getting songs from the app hub (use for background music)
using Microsoft.Advertising.Mobile.UI;
using System.Windows.Media.Effects;
using System.Xml.Serialization;

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        /// <summary>
        /// Wires each named XAML element to its field; every FindName string must match an x:Name
        /// in StartPage.xaml exactly, or the field stays null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            global::System.Windows.Application.LoadComponent(this, new global::System.Uri("/Checkers;component/StartPage.xaml", global::System.UriKind.Relative));
            this.MasterGrid = ((global::System.Windows.Controls.Grid)(this.FindName("MasterGrid")));
            this.BackgroundImage = ((global::System.Windows.Controls.Image)(this.FindName("BackgroundImage")));
            this.StartGrid = ((global::System.Windows.Controls.Grid)(this.FindName("StartGrid")));
            this.Header2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Header2")));
            this.Header = ((global::System.Windows.Controls.TextBlock)(this.FindName("Header")));
            this.Copyright = ((global::System.Windows.Controls.TextBlock)(this.FindName("Copyright")));
            this.AppName = ((global::System.Windows.Controls.TextBlock)(this.FindName("AppName")));
            this.NewScoredGameButtonOutline = ((global::System.Windows.Shapes.Rectangle)(this.FindName("NewScoredGameButtonOutline")));
            this.NewScoredGameButton = ((global::System.Windows.Controls.Button)(this.FindName("NewScoredGameButton")));
            this.Buttonmyscores = ((global::System.Windows.Controls.Button)(this.FindName("Buttonmyscores")));
            this.ILikeItButton = ((global::System.Windows.Controls.Button)(this.FindName("ILikeItButton")));
            this.Buttontopscores = ((global::System.Windows.Controls.Button)(this.FindName("Buttontopscores")));
            this.Buttonresume = ((global::System.Windows.Controls.Button)(this.FindName("Buttonresume")));
            this.Buttonsettings = ((global::System.Windows.Controls.Button)(this.FindName("Buttonsettings")));
            this.Buttonabout = ((global::System.Windows.Controls.Button)(this.FindName("Buttonabout")));
            this.ScoredGameText = ((global::System.Windows.Controls.TextBlock)(this.FindName("ScoredGameText")));
            this.ResumeGameText = ((global::System.Windows.Controls.TextBlock)(this.FindName("ResumeGameText")));
            this.WarningText = ((global::System.Windows.Controls.TextBlock)(this.FindName("WarningText")));
            this.rectangle1 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangle1")));
            this.MyStatisticsGrid = ((global::System.Windows.Controls.Grid)(this.FindName("MyStatisticsGrid")));
            this.Headermystat1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headermystat1")));
            this.Headermystat2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headermystat2")));
            this.rectangleshadow0 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow0")));
            this.rectangleshadow1 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow1")));
            this.rectangleshadow2 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow2")));
            this.rectangleshadow3 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow3")));
            this.rectangleshadow4 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow4")));
            this.rectangleshadow5 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow5")));
            this.rectangleshadow6 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("rectangleshadow6")));
            this.GamesWonText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesWonText")));
            this.GamesWonGammonText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesWonGammonText")));
            this.GamesWonBackgammonText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesWonBackgammonText")));
            this.GamesLostText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesLostText")));
            this.GamesLostGammonText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesLostGammonText")));
            this.GamesLostBackgammonText = ((global::System.Windows.Controls.TextBlock)(this.FindName("GamesLostBackgammonText")));
            this.HeaderGamesPlayed = ((global::System.Windows.Controls.TextBlock)(this.FindName("HeaderGamesPlayed")));
            this.HeaderRating = ((global::System.Windows.Controls.TextBlock)(this.FindName("HeaderRating")));
            this.Headermystat4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headermystat4")));
            this.Won1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Won1")));
            this.WonG1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonG1")));
            this.WonB1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonB1")));
            this.Lost1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Lost1")));
            this.LostG1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostG1")));
            this.LostB1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostB1")));
            this.Won2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Won2")));
            this.WonG2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonG2")));
            this.WonB2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonB2")));
            this.Lost2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Lost2")));
            this.LostG2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostG2")));
            this.LostB2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostB2")));
            this.Won3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Won3")));
            this.WonG3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonG3")));
            this.WonB3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonB3")));
            this.Lost3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Lost3")));
            this.LostG3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostG3")));
            this.LostB3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostB3")));
            this.Won4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Won4")));
            this.WonG4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonG4")));
            this.WonB4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("WonB4")));
            this.Lost4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Lost4")));
            this.LostG4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostG4")));
            this.LostB4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("LostB4")));
            this.RatingsCalculationR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("RatingsCalculationR")));
            this.RatingsCalculationT = ((global::System.Windows.Controls.TextBlock)(this.FindName("RatingsCalculationT")));
            this.LeaderboardGrid = ((global::System.Windows.Controls.Grid)(this.FindName("LeaderboardGrid")));
            this.Headerstat1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headerstat1")));
            this.Headerstat2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headerstat2")));
            this.Headerstat3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headerstat3")));
            this.Headerstat4 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Headerstat4")));
            this.LeaderboardList = ((global::System.Windows.Controls.ListBox)(this.FindName("LeaderboardList")));
            this.PlayerELOScore = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerELOScore")));
            this.ExplainScoresButton1 = ((global::System.Windows.Controls.Button)(this.FindName("ExplainScoresButton1")));
            this.ShowNameCountryGridButton = ((global::System.Windows.Controls.Button)(this.FindName("ShowNameCountryGridButton")));
            this.LoadingLeaderBoardWarning = ((global::System.Windows.Controls.TextBlock)(this.FindName("LoadingLeaderBoardWarning")));
            this.ReloadLeaderboardButton = ((global::System.Windows.Controls.Grid)(this.FindName("ReloadLeaderboardButton")));
            this.ReloadLeaderboardRect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("ReloadLeaderboardRect")));
            this.ReloadLeaderboardText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("ReloadLeaderboardText1")));
            this.ReloadLeaderboardText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("ReloadLeaderboardText2")));
            this.SettingsGrid = ((global::System.Windows.Controls.Grid)(this.FindName("SettingsGrid")));
            this.Settings2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Settings2")));
            this.Settings1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("Settings1")));
            this.DifficultySettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("DifficultySettingR")));
            this.DifficultySettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("DifficultySettingT")));
            this.PlayerNumSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("PlayerNumSettingR")));
            this.PlayerNumSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerNumSettingT")));
            this.CubeSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("CubeSettingR")));
            this.CubeSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("CubeSettingT")));
            this.PlayerColorSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("PlayerColorSettingR")));
            this.PlayerColorSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerColorSettingT")));
            this.ScoredGameR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("ScoredGameR")));
            this.ScoredGameT = ((global::System.Windows.Controls.TextBlock)(this.FindName("ScoredGameT")));
            this.SoundsSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("SoundsSettingR")));
            this.SoundsSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("SoundsSettingT")));
            this.FastAnimationSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("FastAnimationSettingR")));
            this.FastAnimationSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("FastAnimationSettingT")));
            this.NumberingSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("NumberingSettingR")));
            this.NumberingSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("NumberingSettingT")));
            this.ShowHelpSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("ShowHelpSettingR")));
            this.ShowHelpSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("ShowHelpSettingT")));
            this.TypeGameSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("TypeGameSettingR")));
            this.TypeGameSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("TypeGameSettingT")));
            this.RandomSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("RandomSettingR")));
            this.RandomSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("RandomSettingT")));
            this.MatcheSettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("MatcheSettingR")));
            this.MatcheSettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("MatcheSettingT")));
            this.JacobySettingR = ((global::System.Windows.Shapes.Rectangle)(this.FindName("JacobySettingR")));
            this.JacobySettingT = ((global::System.Windows.Controls.TextBlock)(this.FindName("JacobySettingT")));
            this.SettingsWarningText = ((global::System.Windows.Controls.TextBlock)(this.FindName("SettingsWarningText")));
            this.header1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("header1")));
            this.header2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("header2")));
            this.header3 = ((global::System.Windows.Controls.TextBlock)(this.FindName("header3")));
            this.AboutGrid = ((global::System.Windows.Controls.Grid)(this.FindName("AboutGrid")));
            this.AboutText = ((global::System.Windows.Controls.TextBlock)(this.FindName("AboutText")));
            this.Buttonhowtoplay = ((global::System.Windows.Controls.Button)(this.FindName("Buttonhowtoplay")));
            this.Buttonsupport = ((global::System.Windows.Controls.Button)(this.FindName("Buttonsupport")));
            this.textBlock22 = ((global::System.Windows.Controls.TextBlock)(this.FindName("textBlock22")));
            this.textBlock22Xform = ((global::System.Windows.Media.RotateTransform)(this.FindName("textBlock22Xform")));
            this.GameGrid = ((global::System.Windows.Controls.Grid)(this.FindName("GameGrid")));
            this.GameBoardImage = ((global::System.Windows.Controls.Image)(this.FindName("GameBoardImage")));
            this.WhiteArrowImage = ((global::System.Windows.Controls.Image)(this.FindName("WhiteArrowImage")));
            this.BlackArrowImage = ((global::System.Windows.Controls.Image)(this.FindName("BlackArrowImage")));
            this.RedCubeGrid = ((global::System.Windows.Controls.Grid)(this.FindName("RedCubeGrid")));
            this.RedCube = ((global::System.Windows.Controls.Image)(this.FindName("RedCube")));
            this.RedCubeText = ((global::System.Windows.Controls.TextBlock)(this.FindName("RedCubeText")));
            this.BoardNumbers1p1b = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers1p1b")));
            this.BoardNumbers1p2b = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers1p2b")));
            this.BoardNumbers2p1b = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers2p1b")));
            this.BoardNumbers2p2b = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers2p2b")));
            this.BoardNumbers1p1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers1p1")));
            this.BoardNumbers1p2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers1p2")));
            this.BoardNumbers2p1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers2p1")));
            this.BoardNumbers2p2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BoardNumbers2p2")));
            this.WhitePlayerPipText = ((global::System.Windows.Controls.TextBlock)(this.FindName("WhitePlayerPipText")));
            this.BlackPlayerPipText = ((global::System.Windows.Controls.TextBlock)(this.FindName("BlackPlayerPipText")));
            this.LevelText = ((global::System.Windows.Controls.TextBlock)(this.FindName("LevelText")));
            this.BlackPlayerSign = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackPlayerSign")));
            this.BlackPlayerPip = ((global::System.Windows.Controls.TextBlock)(this.FindName("BlackPlayerPip")));
            this.WhitePlayerSign = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhitePlayerSign")));
            this.WhitePlayerPip = ((global::System.Windows.Controls.TextBlock)(this.FindName("WhitePlayerPip")));
            this.BlackPlayerBar = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackPlayerBar")));
            this.BlackPlayerBarText = ((global::System.Windows.Controls.TextBlock)(this.FindName("BlackPlayerBarText")));
            this.WhitePlayerBar = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhitePlayerBar")));
            this.WhitePlayerBarText = ((global::System.Windows.Controls.TextBlock)(this.FindName("WhitePlayerBarText")));
            this.GameTitle2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("GameTitle2")));
            this.GameTitle1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("GameTitle1")));
            this.WhiteDice1 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhiteDice1")));
            this.WhiteDice1RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("WhiteDice1RotateTransform")));
            this.WhiteDice2 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhiteDice2")));
            this.WhiteDice2RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("WhiteDice2RotateTransform")));
            this.WhiteDice3 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhiteDice3")));
            this.WhiteDice3RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("WhiteDice3RotateTransform")));
            this.WhiteDice4 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhiteDice4")));
            this.WhiteDice4RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("WhiteDice4RotateTransform")));
            this.BlackDice1 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackDice1")));
            this.BlackDice1RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("BlackDice1RotateTransform")));
            this.BlackDice2 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackDice2")));
            this.BlackDice2RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("BlackDice2RotateTransform")));
            this.BlackDice3 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackDice3")));
            this.BlackDice3RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("BlackDice3RotateTransform")));
            this.BlackDice4 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackDice4")));
            this.BlackDice4RotateTransform = ((global::System.Windows.Media.RotateTransform)(this.FindName("BlackDice4RotateTransform")));
            this.BlackPlayerOut = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BlackPlayerOut")));
            this.BlackPlayerOutText = ((global::System.Windows.Controls.TextBlock)(this.FindName("BlackPlayerOutText")));
            this.WhitePlayerOut = ((global::System.Windows.Shapes.Rectangle)(this.FindName("WhitePlayerOut")));
            this.WhitePlayerOutText = ((global::System.Windows.Controls.TextBlock)(this.FindName("WhitePlayerOutText")));
            this.point24 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point24")));
            this.point23 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point23")));
            this.point22 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point22")));
            this.point21 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point21")));
            this.point20 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point20")));
            this.point19 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point19")));
            this.point18 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point18")));
            this.point17 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point17")));
            this.point16 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point16")));
            this.point15 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point15")));
            this.point14 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point14")));
            this.point13 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point13")));
            this.point12 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point12")));
            this.point11 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point11")));
            this.point10 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point10")));
            this.point09 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point09")));
            this.point08 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point08")));
            this.point07 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point07")));
            this.point06 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point06")));
            this.point05 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point05")));
            this.point04 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point04")));
            this.point03 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point03")));
            this.point02 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point02")));
            this.point01 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("point01")));
            this.pointbearoffblacktriangle = ((global::System.Windows.Shapes.Rectangle)(this.FindName("pointbearoffblacktriangle")));
            this.pointbearoffwhitetriangle = ((global::System.Windows.Shapes.Rectangle)(this.FindName("pointbearoffwhitetriangle")));
            this.triangle01 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle01")));
            this.triangle02 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle02")));
            this.triangle03 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle03")));
            this.triangle04 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle04")));
            this.triangle05 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle05")));
            this.triangle06 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle06")));
            this.triangle07 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle07")));
            this.triangle08 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle08")));
            this.triangle09 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle09")));
            this.triangle10 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle10")));
            this.triangle11 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle11")));
            this.triangle12 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle12")));
            this.triangle13 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle13")));
            this.triangle14 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle14")));
            this.triangle15 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle15")));
            this.triangle16 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle16")));
            this.triangle17 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle17")));
            this.triangle18 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle18")));
            this.triangle19 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle19")));
            this.triangle20 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle20")));
            this.triangle21 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle21")));
            this.triangle22 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle22")));
            this.triangle23 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle23")));
            this.triangle24 = ((global::System.Windows.Shapes.Path)(this.FindName("triangle24")));
            this.pointbearoffblack = ((global::System.Windows.Shapes.Rectangle)(this.FindName("pointbearoffblack")));
            this.pointbearoffwhite = ((global::System.Windows.Shapes.Rectangle)(this.FindName("pointbearoffwhite")));
            this.pointbar = ((global::System.Windows.Shapes.Rectangle)(this.FindName("pointbar")));
            this.PlayerChoiceButton = ((global::System.Windows.Controls.Grid)(this.FindName("PlayerChoiceButton")));
            this.PlayerChoiceRect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("PlayerChoiceRect")));
            this.PlayerChoiceText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerChoiceText1")));
            this.PlayerChoiceText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerChoiceText2")));
            this.ThrowDiceButton = ((global::System.Windows.Controls.Grid)(this.FindName("ThrowDiceButton")));
            this.ThrowDiceRect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("ThrowDiceRect")));
            this.ThrowDiceText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("ThrowDiceText1")));
            this.ThrowDiceText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("ThrowDiceText2")));
            this.StartButton = ((global::System.Windows.Controls.Grid)(this.FindName("StartButton")));
            this.StartRect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("StartRect")));
            this.StartText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("StartText1")));
            this.StartText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("StartText2")));
            this.InfoPanel = ((global::System.Windows.Controls.Grid)(this.FindName("InfoPanel")));
            this.InfoPanelRect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("InfoPanelRect")));
            this.InfoPanelText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("InfoPanelText1")));
            this.InfoPanelText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("InfoPanelText2")));
            this.BackButtonMaster = ((global::System.Windows.Controls.Grid)(this.FindName("BackButtonMaster")));
            this.BackButton6Rect = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BackButton6Rect")));
            this.BackButton6Text1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BackButton6Text1")));
            this.BackButton6Text2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("BackButton6Text2")));
            this.MessageGrid = ((global::System.Windows.Controls.Grid)(this.FindName("MessageGrid")));
            this.messagegridrect2 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("messagegridrect2")));
            this.messagegridrect1 = ((global::System.Windows.Shapes.Rectangle)(this.FindName("messagegridrect1")));
            this.MessageGridText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("MessageGridText1")));
            this.MessageGridText2 = ((global::System.Windows.Controls.TextBlock)(this.FindName("MessageGridText2")));
            this.MessageGridButtonOK = ((global::System.Windows.Controls.Button)(this.FindName("MessageGridButtonOK")));
            this.MessageGridButtonYes = ((global::System.Windows.Controls.Button)(this.FindName("MessageGridButtonYes")));
            this.MessageGridButtonNo = ((global::System.Windows.Controls.Button)(this.FindName("MessageGridButtonNo")));
            this.PlayerNameCountryGrid = ((global::System.Windows.Controls.Grid)(this.FindName("PlayerNameCountryGrid")));
            this.PickerItemTemplate = ((global::System.Windows.DataTemplate)(this.FindName("PickerItemTemplate")));
            this.PickerFullModeItemTemplate = ((global::System.Windows.DataTemplate)(this.FindName("PickerFullModeItemTemplate")));
            this.PlayerNameCountryGridText1 = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerNameCountryGridText1")));
            this.PlayerName = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerName")));
            this.PlayerCountry = ((global::System.Windows.Controls.TextBlock)(this.FindName("PlayerCountry")));
            this.BehindNameBoxForWhiteThemeBug = ((global::System.Windows.Shapes.Rectangle)(this.FindName("BehindNameBoxForWhiteThemeBug")));
            this.NameBox = ((global::System.Windows.Controls.TextBox)(this.FindName("NameBox")));
            this.CountryListPicker = ((global::Microsoft.Phone.Controls.ListPicker)(this.FindName("CountryListPicker")));
            this.NameCountryOKButton = ((global::System.Windows.Controls.Button)(this.FindName("NameCountryOKButton")));
            this.LoadingImageGrid = ((global::System.Windows.Controls.Grid)(this.FindName("LoadingImageGrid")));
            this.LoadingImage1 = ((global::System.Windows.Controls.Image)(this.FindName("LoadingImage1")));
            this.LoadingBar = ((global::System.Windows.Shapes.Rectangle)(this.FindName("LoadingBar")));
            this.LoadingBarBack = ((global::System.Windows.Shapes.Rectangle)(this.FindName("LoadingBarBack")));
            this.GetMoreGamesButton = ((global::System.Windows.Controls.Button)(this.FindName("GetMoreGamesButton")));
            this.AdControlGrid = ((global::System.Windows.Controls.Grid)(this.FindName("AdControlGrid")));
            this.Ad1 = ((global::System.Windows.Controls.Image)(this.FindName("Ad1")));
            this.Ad2 = ((global::System.Windows.Controls.Image)(this.FindName("Ad2")));
            this.Ad3 = ((global::System.Windows.Controls.Image)(this.FindName("Ad3")));
            this.myadcontrol = ((global::Microsoft.Advertising.Mobile.UI.AdControl)(this.FindName("myadcontrol")));
        }
        /// <summary>
        /// Build-time switches shared by the game; being const, a change needs a rebuild.
        /// </summary>
        public static class GlobalX
        {
            public const bool SHOWALLGRAPHICS = false;
            public const bool SHOWMEMORY = false;
            public const bool BERNARDOSNUMBERS = false;
            public const bool SHOWPERF = false;
            /// <summary>
            /// Of the bool switches, only SHOWGROK is on.
            /// </summary>
            public const bool SHOWGROK = true;
            public const bool REPLAYGAME = false;
            public const bool DEBUG_HISTORY = false;
            public const bool DONTSTOREGROK = false;
            public const bool SIMMULATEONLINE = false;
            public const bool ALLOWDISPLAYOFEVALFUNCTION = false;
            public const bool RUNPROFILER = false;
            public const bool USEOPENINGBOOK = false;
            public const bool CALCULATEOPENINGBOOK = false;
            public const bool RUNSTATISTICALTESTS = false;
            public const bool DEBUGEVAL = false;
            /// <summary>
            /// Default tick counts for the slow and fast speeds; fast is half of slow, 5 against
            /// 10.
            /// </summary>
            public const int DefaultTickValueSlow = 10;
            public const int DefaultTickValueFast = 5;
            /// <summary>
            /// Static, so the count lasts for the whole process and is not reset when the page is
            /// rebuilt.
            /// </summary>
            public static long totalmovesevaluated;
            public static bool paidversion = true;
        }

        //========= List Country ===========

        public class Countries
        {
            /// <summary>
            /// Single field shown by the country picker templates.
            /// </summary>
            public string CountryName { get; set; }
        }
    }
}
