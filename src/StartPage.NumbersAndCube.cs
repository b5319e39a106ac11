/*
 * Shows or hides the board numbering overlays and both player pips from a stored setting, and
 * separately hides the red cube grid on this page.
 */
#region Using Directives

using Microsoft.Phone.Controls;

#endregion

namespace Checkers
{
    public partial class StartPage : PhoneApplicationPage
    {
        private void HideOrDisplayNumbers()
        {
            // Any value other than ISS.YES hides the overlays, so an unset or unexpected setting
            // leaves them invisible.
            if (ISS.numberingOn == ISS.YES)
            {
                // The chained assignment sets all ten elements to one opacity; the other branch
                // lists the same ten, so both must stay in step.
                BoardNumbers1p1.Opacity =
                    BoardNumbers1p2.Opacity =
                    BoardNumbers2p1.Opacity =
                    BoardNumbers2p2.Opacity =
                    BoardNumbers1p1b.Opacity =
                    BoardNumbers1p2b.Opacity =
                    BoardNumbers2p1b.Opacity =
                    BoardNumbers2p2b.Opacity =
                    BlackPlayerPip.Opacity =
                    WhitePlayerPip.Opacity = 1;
            }
            else
            {
                BoardNumbers1p1.Opacity =
                    BoardNumbers1p2.Opacity =
                    BoardNumbers2p1.Opacity =
                    BoardNumbers2p2.Opacity =
                    BoardNumbers1p1b.Opacity =
                    BoardNumbers1p2b.Opacity =
                    BoardNumbers2p1b.Opacity =
                    BoardNumbers2p2b.Opacity =
                    BlackPlayerPip.Opacity =
                    WhitePlayerPip.Opacity = 0;
            }
        }
        private void HideCube()
        {
            RedCubeGrid.Opacity = 0;
            // A grid at opacity 0 would still take taps; turning off hit testing lets touches
            // reach whatever lies beneath it.
            RedCubeGrid.IsHitTestVisible = false;
        }
    }
}
