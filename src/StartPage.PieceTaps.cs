/*
 * Connects tap input on every piece visual to one handler per board point.
 * FillMouseButtonDownActions goes through the BlackPiece grid and then the WhitePiece grid. The
 * first index of each grid runs from 1 to 24 and the second from 0 to 4. Each element's
 * MouseLeftButtonDown event is subscribed to the Click_Point_NN method whose number equals that
 * first index. A tap on any of the ten visuals at a point, of either colour and in any slot,
 * enters the same handler, so that handler decides what the tap means. Both grids must already
 * hold their elements before the method runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Microsoft.Phone.Controls;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Phone.Shell;
using System.Windows.Threading;
using System.Xml.Serialization;
using Microsoft.Advertising.Mobile;
using Microsoft.Advertising.Mobile.UI;


namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {

        /// <summary>
        /// Makes 240 subscriptions in all: 24 points times 5 slots for BlackPiece, then the same
        /// again for WhitePiece. Only the first array index picks the handler; the second never
        /// does. Each line uses +=, so calling this method a second time on the same page adds a
        /// second copy of every subscription, and each tap then runs its handler twice. Call it
        /// once per page instance. An element still null at its line throws NullReferenceException
        /// there, and the subscriptions made before it stay attached.
        /// </summary>
        private void FillMouseButtonDownActions()
        {

            //Black pieces, N° 01
            BlackPiece[1, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            // Slot 1 of point 1 gets the same handler as slot 0. The handler receives this element
            // as sender, so it can tell which of its ten visuals was touched. The point number is
            // already implied by which handler runs.
            BlackPiece[1, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            BlackPiece[1, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            // Slots within a point are wired in ascending order. That order has no effect on
            // behaviour, because each element raises its own event and holds only this single
            // subscription.
            BlackPiece[1, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            // Slot 4 is the highest slot wired for any point. If the grids' second dimension is
            // ever made larger, the new slots need their own lines here, or they will not respond
            // to taps.
            BlackPiece[1, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            //Black pieces, N° 02
            BlackPiece[2, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            // Point 2 repeats the pattern for point 1 with the handler number raised by one. Every
            // point block keeps this rule: handler number equals first index.
            BlackPiece[2, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            BlackPiece[2, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            BlackPiece[2, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            // Worked case: a tap on BlackPiece[2, 4] raises MouseLeftButtonDown on that element,
            // which calls Click_Point_02 with sender set to BlackPiece[2, 4].
            BlackPiece[2, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            //Black pieces, N° 03
            BlackPiece[3, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            // All Click_Point_NN methods share the MouseButtonEventHandler signature. A wrong
            // number on a line like this one still compiles, and taps at point 3 would then
            // silently reach another point's handler.
            BlackPiece[3, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            BlackPiece[3, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            BlackPiece[3, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            // The explicit new MouseButtonEventHandler(...) wrapper is the same as passing the
            // method group Click_Point_03 directly; both create a delegate bound to this page
            // instance.
            BlackPiece[3, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            //Black pieces, N° 04
            BlackPiece[4, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            // Worked trace: BlackPiece[4, 2] is tapped, the runtime raises MouseLeftButtonDown on
            // it, and Click_Point_04 runs with that element as sender and a MouseButtonEventArgs
            // describing the touch.
            BlackPiece[4, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            BlackPiece[4, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            BlackPiece[4, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            // The last slot of point 4 finishes the first sixth of the black grid: 4 points times
            // 5 slots makes 20 subscriptions so far.
            BlackPiece[4, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            //Black pieces, N° 05
            BlackPiece[5, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            // MouseLeftButtonDown is a routed event raised on the element under the touch. A
            // visual that is collapsed or has IsHitTestVisible set to false is not hit-tested, so
            // its subscription here stays attached but does not fire while it is in that state.
            BlackPiece[5, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            BlackPiece[5, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            BlackPiece[5, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            // Subscriptions stay attached whether or not the slot currently shows a piece. Any
            // choice to ignore a tap has to be made inside the handler or through the element's
            // visibility and hit-test settings.
            BlackPiece[5, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            //Black pieces, N° 06
            BlackPiece[6, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            // Point 6, like every other point, gets exactly five black subscriptions, one per slot
            // 0 to 4.
            BlackPiece[6, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            BlackPiece[6, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            BlackPiece[6, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            // No index arithmetic is used anywhere in this method. Every pairing of element and
            // handler is written out literally, so a change to board size means editing these
            // lines by hand.
            BlackPiece[6, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            //Black pieces, N° 07
            BlackPiece[7, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            // Worked trace: BlackPiece[7, 1] is touched and Click_Point_07 runs with sender
            // BlackPiece[7, 1]. The handler cannot tell this apart from a touch on BlackPiece[7,
            // 3] except by examining sender.
            BlackPiece[7, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            BlackPiece[7, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            BlackPiece[7, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            // The block for point 7 ends here. So far 7 times 5 equals 35 black elements are
            // wired.
            BlackPiece[7, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            //Black pieces, N° 08
            BlackPiece[8, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            // Point 8 follows the same rule: first index 8 selects Click_Point_08, and the slot
            // index is ignored when choosing the handler.
            BlackPiece[8, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            BlackPiece[8, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            BlackPiece[8, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            BlackPiece[8, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            //Black pieces, N° 09
            BlackPiece[9, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            // Each delegate captures this page, so the page stays reachable from every subscribed
            // element for as long as the subscriptions remain.
            BlackPiece[9, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            BlackPiece[9, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            BlackPiece[9, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            BlackPiece[9, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            //Black pieces, N° 10
            BlackPiece[10, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            // Point 10 keeps the same one-to-one mapping. The two digits in the handler name match
            // the first index, with a leading zero only for points 1 to 9.
            BlackPiece[10, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            BlackPiece[10, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            BlackPiece[10, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            BlackPiece[10, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            //Black pieces, N° 11
            BlackPiece[11, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            // Worked trace for a mid-board point: a touch on BlackPiece[11, 2] ends up in
            // Click_Point_11.
            BlackPiece[11, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            BlackPiece[11, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            BlackPiece[11, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            BlackPiece[11, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            //Black pieces, N° 12
            BlackPiece[12, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            // Point 12 completes the first half of the black grid: 12 points times 5 slots makes
            // 60 subscriptions.
            BlackPiece[12, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            BlackPiece[12, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            BlackPiece[12, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            // Nothing between points separates the halves of the board here. Points 1 to 24 are
            // all wired the same way, and any difference between them must come from the handlers.
            BlackPiece[12, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            //Black pieces, N° 13
            BlackPiece[13, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            // Point 13 opens the second half of the black grid with the same five-slot pattern.
            BlackPiece[13, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            BlackPiece[13, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            BlackPiece[13, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            BlackPiece[13, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            //Black pieces, N° 14
            BlackPiece[14, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            // Worked trace: BlackPiece[14, 1] reaches Click_Point_14 with itself as sender.
            BlackPiece[14, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            BlackPiece[14, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            BlackPiece[14, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            BlackPiece[14, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            //Black pieces, N° 15
            BlackPiece[15, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            // Point 15's handler number matches its index as in every block. Keep this rule when
            // copying a block to add or renumber points.
            BlackPiece[15, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            BlackPiece[15, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            BlackPiece[15, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            BlackPiece[15, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            //Black pieces, N° 16
            BlackPiece[16, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            // Point 16 repeats the same pattern, slot by slot.
            BlackPiece[16, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            BlackPiece[16, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            BlackPiece[16, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            BlackPiece[16, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            //Black pieces, N° 17
            BlackPiece[17, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            // Point 17 follows unchanged: five slots, one handler chosen by the first index.
            BlackPiece[17, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            BlackPiece[17, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            BlackPiece[17, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            BlackPiece[17, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            //Black pieces, N° 18
            BlackPiece[18, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            // Worked trace: a touch on BlackPiece[18, 3] runs Click_Point_18.
            BlackPiece[18, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            BlackPiece[18, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            BlackPiece[18, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            BlackPiece[18, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            //Black pieces, N° 19
            BlackPiece[19, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            // Point 19 receives its five black subscriptions with no special case, even though it
            // lies near the end of the index range.
            BlackPiece[19, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            BlackPiece[19, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            BlackPiece[19, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            BlackPiece[19, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            //Black pieces, N° 20
            BlackPiece[20, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            // Point 20 keeps the same mapping; its handler is chosen only by the first index, 20.
            BlackPiece[20, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            BlackPiece[20, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            BlackPiece[20, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            BlackPiece[20, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            //Black pieces, N° 21
            BlackPiece[21, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            // Point 21 follows the same five-slot layout.
            BlackPiece[21, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            BlackPiece[21, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            BlackPiece[21, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            BlackPiece[21, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            //Black pieces, N° 22
            BlackPiece[22, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            // Point 22 receives five subscriptions, each bound to Click_Point_22.
            BlackPiece[22, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            BlackPiece[22, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            BlackPiece[22, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            BlackPiece[22, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            //Black pieces, N° 23
            BlackPiece[23, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            // Point 23's handler name matches index 23, as the rule for every block requires.
            BlackPiece[23, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            BlackPiece[23, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            BlackPiece[23, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            BlackPiece[23, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            //Black pieces, N° 24
            BlackPiece[24, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            // Point 24 is the highest first index used. Index 0 of the first dimension is not
            // wired by this method, so BlackPiece[0, j], if it holds an element, gets no tap
            // handler here.
            BlackPiece[24, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            BlackPiece[24, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            BlackPiece[24, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            // This line finishes the black grid: 24 times 5 equals 120 subscriptions.
            BlackPiece[24, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);

            //White pieces, N° 01
            WhitePiece[1, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            // The white grid gets the identical mapping, so each handler receives taps from both
            // colours. A touch on WhitePiece[1, 1] and a touch on BlackPiece[1, 1] both run
            // Click_Point_01. To tell the colours apart, the handler must look at sender or at
            // other page state.
            WhitePiece[1, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            WhitePiece[1, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            WhitePiece[1, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            // Slot 4 of white point 1 mirrors black slot 4. Both grids share the same 24 by 5
            // index layout, and both are assumed to be fully populated.
            WhitePiece[1, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_01);
            //White pieces, N° 02
            WhitePiece[2, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            // White point 2 shares Click_Point_02 with the five black elements at point 2. Ten
            // elements in total now feed this one handler.
            WhitePiece[2, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            WhitePiece[2, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            WhitePiece[2, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            WhitePiece[2, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_02);
            //White pieces, N° 03
            WhitePiece[3, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            // Worked trace: a touch on WhitePiece[3, 1] calls Click_Point_03 with sender
            // WhitePiece[3, 1].
            WhitePiece[3, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            WhitePiece[3, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            WhitePiece[3, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            WhitePiece[3, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_03);
            //White pieces, N° 04
            WhitePiece[4, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            // A white element and a black element in the same slot of the same point each have
            // their own subscription. If one sits above the other on screen, a touch raises the
            // event on whichever element is hit.
            WhitePiece[4, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            WhitePiece[4, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            WhitePiece[4, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            WhitePiece[4, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_04);
            //White pieces, N° 05
            WhitePiece[5, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            // White point 5 follows the same rule: first index selects the handler and slot is
            // ignored.
            WhitePiece[5, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            WhitePiece[5, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            WhitePiece[5, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            WhitePiece[5, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_05);
            //White pieces, N° 06
            WhitePiece[6, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            // Renumbering a handler here without changing the matching black line would make the
            // two colours at point 6 reach different handlers.
            WhitePiece[6, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            WhitePiece[6, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            WhitePiece[6, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            WhitePiece[6, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_06);
            //White pieces, N° 07
            WhitePiece[7, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            // Worked trace: a touch on WhitePiece[7, 4] reaches Click_Point_07, the same handler
            // used for BlackPiece[7, 4].
            WhitePiece[7, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            WhitePiece[7, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            WhitePiece[7, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            WhitePiece[7, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_07);
            //White pieces, N° 08
            WhitePiece[8, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            // White point 8 follows the same pattern, five slots under one handler.
            WhitePiece[8, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            WhitePiece[8, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            WhitePiece[8, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            WhitePiece[8, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_08);
            //White pieces, N° 09
            WhitePiece[9, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            // White point 9 gets the same five subscriptions as black point 9, so ten elements in
            // all feed Click_Point_09.
            WhitePiece[9, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            WhitePiece[9, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            WhitePiece[9, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            WhitePiece[9, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_09);
            //White pieces, N° 10
            WhitePiece[10, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            // White point 10 is wired exactly as black point 10 was.
            WhitePiece[10, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            WhitePiece[10, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            WhitePiece[10, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            WhitePiece[10, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_10);
            //White pieces, N° 11
            WhitePiece[11, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            // White point 11 follows the same pattern: five slots, one handler.
            WhitePiece[11, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            WhitePiece[11, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            WhitePiece[11, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            WhitePiece[11, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_11);
            //White pieces, N° 12
            WhitePiece[12, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            // White point 12 ends the first half of the white grid. The running total is 120 black
            // plus 60 white, or 180 subscriptions.
            WhitePiece[12, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            WhitePiece[12, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            WhitePiece[12, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            WhitePiece[12, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_12);
            //White pieces, N° 13
            WhitePiece[13, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            // White point 13 begins the second half with the unchanged mapping.
            WhitePiece[13, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            WhitePiece[13, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            WhitePiece[13, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            WhitePiece[13, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_13);
            //White pieces, N° 14
            WhitePiece[14, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            // Worked trace: a touch on WhitePiece[14, 0] and one on BlackPiece[14, 0] both run
            // Click_Point_14.
            WhitePiece[14, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            WhitePiece[14, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            WhitePiece[14, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            WhitePiece[14, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_14);
            //White pieces, N° 15
            WhitePiece[15, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            // White point 15 keeps handler number equal to first index.
            WhitePiece[15, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            WhitePiece[15, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            WhitePiece[15, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            WhitePiece[15, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_15);
            //White pieces, N° 16
            WhitePiece[16, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            // White point 16 follows the same five-slot pattern.
            WhitePiece[16, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            WhitePiece[16, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            WhitePiece[16, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            WhitePiece[16, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_16);
            //White pieces, N° 17
            WhitePiece[17, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            // White point 17 shares Click_Point_17 with the black elements at point 17.
            WhitePiece[17, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            WhitePiece[17, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            WhitePiece[17, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            WhitePiece[17, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_17);
            //White pieces, N° 18
            WhitePiece[18, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            // Worked trace: a touch on WhitePiece[18, 2] reaches Click_Point_18.
            WhitePiece[18, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            WhitePiece[18, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            WhitePiece[18, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            WhitePiece[18, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_18);
            //White pieces, N° 19
            WhitePiece[19, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            // White point 19 repeats the rule without exception.
            WhitePiece[19, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            WhitePiece[19, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            WhitePiece[19, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            WhitePiece[19, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_19);
            //White pieces, N° 20
            WhitePiece[20, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            // White point 20 follows unchanged.
            WhitePiece[20, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            WhitePiece[20, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            WhitePiece[20, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            WhitePiece[20, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_20);
            //White pieces, N° 21
            WhitePiece[21, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            // White point 21 gets five subscriptions to Click_Point_21.
            WhitePiece[21, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            WhitePiece[21, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            WhitePiece[21, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            WhitePiece[21, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_21);
            //White pieces, N° 22
            WhitePiece[22, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            // White point 22 follows the same rule.
            WhitePiece[22, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            WhitePiece[22, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            WhitePiece[22, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            WhitePiece[22, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_22);
            //White pieces, N° 23
            WhitePiece[23, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            // White point 23's handler name matches its index.
            WhitePiece[23, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            WhitePiece[23, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            WhitePiece[23, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            WhitePiece[23, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_23);
            //White pieces, N° 24
            WhitePiece[24, 0].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            // White point 24 is the last block. As on the black side, index 0 of the first
            // dimension is not wired.
            WhitePiece[24, 1].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            WhitePiece[24, 2].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            WhitePiece[24, 3].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);
            // This is the final subscription, bringing the total to 240. Once the method returns,
            // every wired element responds to a tap, and nothing in this method ever removes those
            // subscriptions.
            WhitePiece[24, 4].MouseLeftButtonDown += new MouseButtonEventHandler(Click_Point_24);



        }



    }
}
