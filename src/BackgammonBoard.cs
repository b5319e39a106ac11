/*
 * Holds a backgammon position as two 26-slot checker-count arrays, one per colour. Each array
 * counts from its own side, with 0 for borne-off checkers and 25 for the bar. The position is
 * scored into the public score field, where a positive value favours black. CalculateStats must
 * run first, because it fills the pip counts, bear-off flags and RaceGame that the evaluators
 * read. CalculateScoreBasic mixes pip, point and blot terms with RealValue's hitting and bar-entry
 * estimates, drawn from the probability tables held as fields. CalculateScorePubEval instead
 * encodes the position into x through SetInputs and takes its dot product with one of two
 * 122-entry weight sets.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.Windows.Controls.Primitives;

namespace Checkers
{
    public class BackgammonBoard
    {
        /// <summary>
        /// Multiplier RealValue applies to the compound bar-entry entry for each barred checker;
        /// against three made home points that is 2.47 × 11 = 27.17 per checker.
        /// </summary>
        private const int AVERAGETHROW = 11;
        /// <summary>
        /// Checker count per game type, indexed by ISS.typeofgame; a side with this many on slot 0
        /// has borne everything off, and a typeofgame outside 0–3 throws IndexOutOfRangeException.
        /// </summary>
        private int[] PiecesInThisTypeOfGame = { 99, 15, 15, 3 };
        /// <summary>
        /// Counts per slot from white's own side: 0 borne off, 1–6 home board, 25 bar. BlackPieces
        /// uses the same layout from black's side, so white's slot i is black's slot 25 − i.
        /// </summary>
        public int[] WhitePieces = new int[26];
        public int[] BlackPieces = new int[26];
        /// <summary>
        /// Sum of count × slot index, filled by CalculatePip; borne-off checkers add 0 and each
        /// barred checker adds 25.
        /// </summary>
        public int WhitePip;
        public int BlackPip;
        /// <summary>
        /// Set by CalculateStats from each side's furthest checker; selects between the race and
        /// contact formulas in CalculateScoreBasic.
        /// </summary>
        public bool RaceGame;
        /// <summary>
        /// True only when every checker of that colour sits on slots 0–6.
        /// </summary>
        public bool WhiteReadyForBearoff;
        public bool BlackReadyForBearoff;
        /// <summary>
        /// Result of the last evaluation, positive for black; CalculateScoreSuperBasicAlmostRandom
        /// adds to it without clearing it first.
        /// </summary>
        public double score;

        /// <summary>
        /// Indexed by the hitting side's made home points (0–6); RealValue turns the entry into the
        /// threat factor 1 + entry, so three made points give 1.75.
        /// </summary>
        public double[] ReentryBlockingProbabilityBasic = {0.0000, 0.3055555555555556,
            0.5555555555555556, 0.7500000000000000, 0.8888888888888888, 0.9722222222222222, 1.0000000000000000};

        /// <summary>
        /// Also indexed by made home points 0–6; RealValue multiplies the entry by AVERAGETHROW and
        /// by the number of the opponent's checkers on the bar.
        /// </summary>
        public double[] ReentryBlockingProbabilityCompound = {0, 0.44, 1.21, 2.47, 4.05, 5.44, 6};

        /// <summary>
        /// Indexed by the pip distance from an enemy checker to a blot ahead of it, 0–24;
        /// RealValue's distance never exceeds 24 because blots lie on 1–24.
        /// </summary>
        public double[] EatingBlotProbability ={
            0, //0
            0.31, //+1
            0.33, //+2
            0.39, //+3
            0.42, //+4
            0.42, //+5
            0.47, //+6
            0.17, //+7
            0.17, //+8
            0.14, //+9
            0.8, //+10 (6 and 4)
            0.6, //+11 (6 and 5)
            0.8, //+12 (6 and 6)
            0, //+13
            0, //+14
            0.3, //+15
            0.3, //+16 
            0, //+17
            0.3, //+18
            0, //+19
            0.3, //20
            0, //21
            0, //22
            0, //23
            0.3  //24
        };

        /// <summary>
        /// Empties all 52 slots; pips, flags and score keep their old values until CalculateStats
        /// and an evaluator run again.
        /// </summary>
        public void InitializeBoard()
        {
            for (int i = 0; i < 26; i++)
            {
                WhitePieces[i] = BlackPieces[i] = 0;
            }
        }

        /// <summary>
        /// Must run after the arrays change and before any evaluator, since only this refreshes
        /// WhitePip, BlackPip, the bear-off flags and RaceGame.
        /// </summary>
        public void CalculateStats()
        {
            CalculatePip();

            // Sums slots 0–6, borne-off checkers included, against the full count for
            // ISS.typeofgame; one checker on 7 or above, or on the bar, leaves the flag false.
            if (BlackPieces[0] + BlackPieces[1] + BlackPieces[2] + BlackPieces[3] + BlackPieces[4] + BlackPieces[5] + BlackPieces[6] == PiecesInThisTypeOfGame[ISS.typeofgame])
            {
                BlackReadyForBearoff = true;
            }
            else
            {
                BlackReadyForBearoff = false;
            }
            if (WhitePieces[0] + WhitePieces[1] + WhitePieces[2] + WhitePieces[3] + WhitePieces[4] + WhitePieces[5] + WhitePieces[6] == PiecesInThisTypeOfGame[ISS.typeofgame])
            {
                WhiteReadyForBearoff = true;
            }
            else
            {
                WhiteReadyForBearoff = false;
            }

            // Start values stand in when a side has nothing on 1–25; otherwise the loop overwrites
            // each with the highest occupied index, the bar included.
            int bfurthestblack = 1;
            int wfurthestwhite = 24;

            for (int i = 1; i <= 25; i++)
            {
                if (BlackPieces[i] != 0)
                {
                    bfurthestblack = i;
                };
                if (WhitePieces[i] != 0)
                {
                    wfurthestwhite = i;
                };
            }

            // Black's furthest checker b sits on white's slot 25 − b, so contact is gone once b +
            // w is at most 24. For example, 10 and 12 give 22, a race, while 14 and 12 give 26,
            // contact.
            if (bfurthestblack + wfurthestwhite <= 24)
            {
                RaceGame = true;
            }
            else
            {
                RaceGame = false;
            }
        }

        /// <summary>
        /// Weights each checker by its distance from bearing off; two checkers on 6 and one on the
        /// bar give 2 × 6 + 25 = 37.
        /// </summary>
        public void CalculatePip()
        {
            WhitePip = BlackPip = 0;

            for (int i = 0; i < 26; i++)
            {
                BlackPip += BlackPieces[i] * i;
                WhitePip += WhitePieces[i] * i;
            }
        }

        /// <summary>
        /// A blot on 1–24 costs its owner 1 and each barred checker costs 3, adjusting score from
        /// its current value.
        /// </summary>
        public void CalculateScoreSuperBasicAlmostRandom()
        {
            for (int i = 1; i <= 24; i++)
            {
                if (BlackPieces[i] == 1)
                {
                    score--;
                }
                if (WhitePieces[i] == 1)
                {
                    score++;
                }
            }
            if (BlackPieces[25] > 0)
            {
                score -= (BlackPieces[25]) * 3;
            }
            if (WhitePieces[25] > 0)
            {
                score += (WhitePieces[25]) * 3;
            }
        }

        public void CalculateScoreSuperBasic()
        {
            // Begins with the pip difference and credits each borne-off checker 4; on 1–24 a blot
            // costs its owner 1 and a point of two or more earns 1.
            score = WhitePip - BlackPip;
            score += BlackPieces[0] * 4;
            score -= WhitePieces[0] * 4;

            for (int i = 1; i <= 24; i++)
            {
                if (BlackPieces[i] == 1)
                {
                    score -= 1;
                }
                if (WhitePieces[i] == 1)
                {
                    score += 1;
                }
                if (BlackPieces[i] >= 2)
                {
                    score += 1;
                }
                if (WhitePieces[i] >= 2)
                {
                    score -= 1;
                }
            }
        }

        /// <summary>
        /// basic algorithm do as much as possible, except compound threats, determined by stupid brute force o o o o = 6.0
        /// </summary>
        /// <param name="racegamebefore"></param>
        public void CalculateScoreBasic(bool racegamebefore)
        {
            // A side with all its checkers (15, or 3 in Hypergammon) borne off has won. The fixed
            // ±8192 dominates every heuristic score.
            if (BlackPieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
            {
                score = 8192;
                return;
            }
            if (WhitePieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
            {
                score = -8192;
                return;
            }

            //add expectation for bearing off net 0,5,4,3,2,1 (15 pieces in all cases)

            score = 0;

            // Reads RaceGame, WhitePip and BlackPip, so CalculateStats must have run on this
            // position. In a race, checkers on 1–5 cost their owner 5 down to 1 each, so black
            // with two on 1 and one on 3 loses 13.
            if (RaceGame)
            {
                //weights and formula from the site
                score -= (BlackPieces[1] * 5 + BlackPieces[2] * 4 + BlackPieces[3] * 3 + BlackPieces[4] * 2 +
                            BlackPieces[5] * 1);
                score += WhitePieces[1] * 5 + WhitePieces[2] * 4 + WhitePieces[3] * 3 + WhitePieces[4] * 2 +
                            WhitePieces[5] * 1;

                //Add Pips to a race game, pips are important in a racies
                score += (WhitePip - BlackPip);
            }
            else
            {
                // In contact, a made point earns 2 and each size above 4, 5 and 6 takes 1 back, so
                // a stack of seven black checkers nets −1.
                score = (WhitePip - BlackPip); //doesnt mean much

                //metric according to wheighted piece count term
                for (int i = 1; i <= 24; i++)
                {
                    if (BlackPieces[i] >= 2)
                    {
                        score += 2;
                    }
                    if (WhitePieces[i] >= 2)
                    {
                        score -= 2;
                    }
                    if (BlackPieces[i] > 4)
                    {
                        score -= 1;
                    }
                    if (WhitePieces[i] > 4)
                    {
                        score += 1;
                    }
                    if (BlackPieces[i] > 5)
                    {
                        score -= 1;
                    }
                    if (WhitePieces[i] > 5)
                    {
                        score += 1;
                    }
                    if (BlackPieces[i] > 6)
                    {
                        score -= 1;
                    }
                    if (WhitePieces[i] > 6)
                    {
                        score += 1;
                    }
                }

                //penalise home board blots areas
                for (int i = 1; i <= 6; i++)
                {
                    // A home blot costs 12 here, and RealValue also adds a hit threat for it.
                    if (BlackPieces[i] == 1)
                    {
                        score -= 12; //represnets a home board blot, should be submitted to more weighting
                    }
                    if (WhitePieces[i] == 1)
                    {
                        score += 12;
                    }
                }

                //calculate the real value of the board
                score += (RealValue());
            }
            // Runs after both branches, so each borne-off checker is worth 3 to its side in race
            // and contact alike.
            score += 3 * BlackPieces[0];
            score -= 3 * WhitePieces[0];
        }

        //here is the real value of the board
        private int RealValue()
        {
            // Adds three terms from black's view: bar checkers against made home points, 5 per
            // made home point, and a threat per blot from each enemy checker behind it. The double
            // is truncated toward zero on return.
            double value = 0;

            double bhomehablockingchance, whomehablockingchance, blackthreateningreentry, whitethreateningreentry;
            // Made points here mean two or more checkers on 1–6, giving 0–6 per side; these counts
            // index both reentry tables.
            int whitehighpointshomeboard = 0, blackhighpointshomeboard = 0; //high points blocked in home board
            if (BlackPieces[1] >= 2) { blackhighpointshomeboard++; }
            if (BlackPieces[2] >= 2) { blackhighpointshomeboard++; }
            if (BlackPieces[3] >= 2) { blackhighpointshomeboard++; }
            if (BlackPieces[4] >= 2) { blackhighpointshomeboard++; }
            if (BlackPieces[5] >= 2) { blackhighpointshomeboard++; }
            if (BlackPieces[6] >= 2) { blackhighpointshomeboard++; }
            if (WhitePieces[1] >= 2) { whitehighpointshomeboard++; }
            if (WhitePieces[2] >= 2) { whitehighpointshomeboard++; }
            if (WhitePieces[3] >= 2) { whitehighpointshomeboard++; }
            if (WhitePieces[4] >= 2) { whitehighpointshomeboard++; }
            if (WhitePieces[5] >= 2) { whitehighpointshomeboard++; }
            if (WhitePieces[6] >= 2) { whitehighpointshomeboard++; }
            whomehablockingchance = ReentryBlockingProbabilityBasic[whitehighpointshomeboard];
            bhomehablockingchance = ReentryBlockingProbabilityBasic[blackhighpointshomeboard];
            // Threatening is 1 − blocking, so the factor (1 + (1 − threatening)) below equals 1 +
            // the hitter's blocking entry and lies between 1 and 2.
            whitethreateningreentry = 1 - whomehablockingchance;
            blackthreateningreentry = 1 - bhomehablockingchance;

            //add bar threat
            if (BlackPieces[25] != 0)
            {
                // One black checker on the bar against two white made home points costs 1 × 1.21 ×
                // 11 = 13.31.
                value -= BlackPieces[25] *
                    (ReentryBlockingProbabilityCompound[whitehighpointshomeboard] * AVERAGETHROW);
            }
            if (WhitePieces[25] != 0)
            {
                value += WhitePieces[25] *
                    (ReentryBlockingProbabilityCompound[blackhighpointshomeboard] * AVERAGETHROW);
            }

            //value of made home board points
            value += blackhighpointshomeboard * 5;
            value -= whitehighpointshomeboard * 5;

            // While the hitting side has checkers on the bar, threats to blots outside the home
            // board shrink to 0.5 for one barred checker and 0.1 for more.
            double whiteoffsetbarmultiplier = 1, blackoffsetbarmultiplier = 1;
            if (BlackPieces[25] == 1) blackoffsetbarmultiplier = 0.5;
            if (BlackPieces[25] > 1) blackoffsetbarmultiplier = 0.1;
            if (WhitePieces[25] == 1) whiteoffsetbarmultiplier = 0.5;
            if (WhitePieces[25] > 1) whiteoffsetbarmultiplier = 0.1;

            double threatvalue;
            for (int i = 1; i <= 24; i++)
            {
                if (BlackPieces[i] == 1)
                {
                    // An enemy checker on its own slot j sits on this side's slot 25 − j. Only j
                    // from 25 − i upward, the bar included, lies behind the blot, and i − (25 − j)
                    // is the distance it must travel.
                    for (int j = (25 - i); j <= 25; j++)
                    {
                        if (WhitePieces[j] != 0)
                        {
                            //calculate dice throws that will hit
                            int blackdice = i - (25 - j); //who wants to hit this piece
                            // The threat is hit chance × (25 − i), the pips the blot loses going
                            // back to the bar, × the factor. A black blot on 20 and a white
                            // checker on 8 are 3 apart, giving 0.39 × 5 × factor.
                            threatvalue = EatingBlotProbability[blackdice]
                                * (25 - i) * (1 + (1 - whitethreateningreentry));
                            // Home-board blots take the full threat; outer blots are scaled by the
                            // hitter's bar multiplier.
                            if (i <= 6)
                            {
                                value -= threatvalue;
                            }
                            else
                            {
                                value -= threatvalue * whiteoffsetbarmultiplier;
                            }
                        }
                    }
                }
                // Mirror of the black case with the sign reversed.
                if (WhitePieces[i] == 1)
                {
                    for (int j = (25 - i); j <= 25; j++)
                    {
                        if (BlackPieces[j] != 0)
                        {
                            int whitedice = i - (25 - j); //what dice could hit this piece
                            threatvalue = (EatingBlotProbability[whitedice]
                                * (25 - i) * (1 + (1 - blackthreateningreentry)));
                            if (i <= 6)
                            {
                                value += threatvalue;
                            }
                            else
                            {
                                value += threatvalue * blackoffsetbarmultiplier;
                            }
                        }
                    }
                }
            }
            return (int)value;
        }

        /// <summary>
        /// Score is from the side to move (turn 1 = black, 2 = white), then negated for turn 2 so
        /// positive still favours black. A win returns ±99999999 at once, already from black's
        /// side.
        /// </summary>
        public void CalculateScorePubEval(bool RaceGameBefore, int turn)
        {
            // The win checks return before SetInputs runs, leaving x untouched.
            if (turn == ISS.PLAYER_BLACK)
            {
                if (BlackPieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
                {
                    score = 99999999;
                    return;
                }
                if (WhitePieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
                {
                    score = -99999999;
                    return;
                }
            }
            else
            {
                if (WhitePieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
                {
                    score = -99999999;
                    return;
                }
                if (BlackPieces[0] == PiecesInThisTypeOfGame[ISS.typeofgame])
                {
                    score = 99999999;
                    return;
                }
            }

            // SetInputs must fill x from the mover's side before the dot product below.
            SetInputs(turn);
            score = 0;

            // The caller's race flag, not the RaceGame field, picks the race weights wr over the
            // contact weights wc.
            if (RaceGameBefore)
            {
                for (int k = 0; k < 122; k++)
                {
                    score += wr[k] * x[k];
                }
            }
            else
            {
                for (int k = 0; k < 122; k++)
                {
                    score += wc[k] * x[k];
                }
            }
            if (turn == ISS.PLAYER_WHITE)
            {
                //switch colours to compare as white
                score *= -1;
            }


        }
        /// <summary>
        /// Clears x, then encodes five inputs per point for 24 points from the mover's side,
        /// followed by the opponent's bar and the mover's borne-off count.
        /// </summary>
        public void SetInputs(int turn)
        {
            for (int k = 0; k < 122; k++)
            {
                x[k] = 0;
            }

            // Points follow the opponent's frame: the mover's count comes from slot 25 − location
            // and the opponent's from location. A point holds one colour, so checkers is the
            // mover's count or minus the opponent's.
            for (int board_location = 1; board_location <= 24; board_location++)
            {
                int k = board_location - 1;

                int checkers;
                //white makes black points, black makes white points
                if (turn == ISS.PLAYER_BLACK)
                {
                    checkers = BlackPieces[25 - board_location] - WhitePieces[board_location];
                }
                else
                {
                    checkers = WhitePieces[25 - board_location] - BlackPieces[board_location];
                }

                if (checkers != 0)
                {
                    // Only an opponent blot (−1) is encoded, and opponent points of two or more
                    // leave all five inputs 0. Five own checkers set slot 2 to 1 and slot 4 to (5
                    // − 3) / 2 = 1.0, while three set slots 2 and 3.
                    if (checkers == -1) { x[5 * k + 0] = 1; }
                    if (checkers == 1) { x[5 * k + 1] = 1; }
                    if (checkers >= 2) { x[5 * k + 2] = 1; }
                    if (checkers == 3) { x[5 * k + 3] = 1; }
                    if (checkers >= 4) { x[5 * k + 4] = (checkers - 3) / 2.0; }
                }
            }

            if (turn == ISS.PLAYER_BLACK)
            {
                // The opponent's barred checkers are halved, and the mover's borne-off checkers
                // are divided by 15 whatever the game type.
                x[120] = WhitePieces[25] / 2.0;
                x[121] = BlackPieces[0] / 15d;
            }
            else
            {
                x[120] = BlackPieces[25] / 2.0;
                x[121] = WhitePieces[0] / 15d;
            }
        }

        /// <summary>
        /// Reused by every call and overwritten fully by SetInputs, so concurrent evaluations on
        /// one board would clash.
        /// </summary>
        public double[] x = new double[122];

        /// <summary>
        /// Weights for race positions, 122 entries aligned with x. Order and length must stay in
        /// step with SetInputs.
        /// </summary>
        public double[] wr =
        { //race game weights
            0, -0.1716, 0.2701, 0.29906, -0.08471,0,-1.40375,-1.05121,0.07217,-0.01351,
            0,-1.29506,-2.16183,0.13246,-1.03508,0,-2.29847,-2.34631,0.17253,0.08302,
            0,-1.27266,-2.87401,-0.07456,-0.34240,0,-1.34640,-2.46556,-0.13022,-0.01591,
            0,0.27448, 0.60015, 0.48302, 0.25236,0,0.39521, 0.68178, 0.05281, 0.09266,
            0,0.24855, -0.06844, -0.37646, 0.05685,0,0.17405, 0.00430, 0.74427, 0.00576,
            0,0.12392, 0.31202, -0.91035, -0.16270,0,0.01418, -0.10839, -0.02781, -0.88035,
            0,1.07274, 2.00366, 1.16242, 0.22520,0,0.85631, 1.06349, 1.49549, 0.18966,
            0, 0.37183, -0.50352, -0.14818, 0.12039, 0,0.13681, 0.13978, 1.11245, -0.12707,
            0,-0.22082, 0.20178, -0.06285, -0.52728,0,-0.13597, -0.19412, -0.09308, -1.26062,
            0,3.05454, 5.16874, 1.50680, 5.35000,0,2.19605, 3.85390, 0.88296, 2.30052,
            0,0.92321, 1.08744, -0.11696, -0.78560,0,-0.09795, -0.83050, -1.09167, -4.94251,
            0,-1.00316, -3.66465, -2.56906, -9.67677,0,-2.77982, -7.26713, -3.40177, -12.32252,
            0, 3.42040};

        /// <summary>
        /// Contact weights, read when the race flag is false; also 122 entries in the same order as
        /// x.
        /// </summary>
        public double[] wc =
        { 0.25696, -0.66937, -1.66135, -2.02487, -2.53398,
        -0.16092, -1.11725, -1.06654, -0.92830, -1.99558,
        -1.10388, -0.80802, 0.09856, -0.62086, -1.27999,
        -0.59220, -0.73667, 0.89032, -0.38933, -1.59847,
        -1.50197, -0.60966, 1.56166, -0.47389, -1.80390,
        -0.83425, -0.97741, -1.41371, 0.24500, 0.10970, 
        -1.36476, -1.05572, 1.15420, 0.11069, -0.38319, -0.74816, -0.59244, 
        0.81116, -0.39511, 0.11424, -0.73169, -0.56074, 
        1.09792, 0.15977, 0.13786, -1.18435, -0.43363,
        1.06169, -0.21329, 0.04798, -0.94373, -0.22982,
        1.22737, -0.13099, -0.06295, -0.75882, -0.13658,
        1.78389, 0.30416, 0.36797, -0.69851, 0.13003,
        1.23070, 0.40868, -0.21081, -0.64073, 0.31061,
        1.59554, 0.65718, 0.25429, -0.80789, 0.08240,
        1.78964, 0.54304, 0.41174, -1.06161, 0.07851,
        2.01451, 0.49786, 0.91936, -0.90750, 0.05941,
        1.83120, 0.58722, 1.28777, -0.83711, -0.33248,
        2.64983, 0.52698, 0.82132, -0.58897, -1.18223,
        3.35809, 0.62017, 0.57353, -0.07276, -0.36214,
        4.37655, 0.45481, 0.21746, 0.10504, -0.61977,
        3.54001, 0.04612, -0.18108, 0.63211, -0.87046,
        2.47673, -0.48016, -1.27157, 0.86505, -1.11342,
        1.24612, -0.82385, -2.77082, 1.23606, -1.59529,
        0.10438, -1.30206, -4.11520, 5.62596, -2.75800};
    }
}
