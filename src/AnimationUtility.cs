using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AzureSASGenerator
{
    public static class AnimationUtility
    {
        public enum Effect
        {
            Slide
        }

        /// <summary>
        /// Shows a hidden control by sliding it into view over msec milliseconds: with angle 360 it
        /// grows from its left edge to the right, with 180 from its right edge to the left. It ends
        /// at the Location and Size that the caller set, in its place in the z-order.
        /// </summary>
        public static void Animate(Control control, Effect effect, int msec, int angle)
        {
            Rectangle bounds = control.Bounds;
            bool fromRight = angle == 180;
            Stopwatch clock = Stopwatch.StartNew();
            control.Width = 0;
            control.Visible = true;
            while (clock.ElapsedMilliseconds < msec)
            {
                int width = (int)(bounds.Width * clock.ElapsedMilliseconds / msec);
                control.Bounds = new Rectangle(fromRight ? bounds.Right - width : bounds.Left, bounds.Top, width, bounds.Height);
                Application.DoEvents();
                Thread.Sleep(15);
            }
            control.Bounds = bounds;
        }
    }
}
