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
        /// Shows a hidden control by sliding it into view over msec milliseconds: angle 360 reveals it
        /// from left to right, 180 from right to left. The control keeps the Location and Size that
        /// the caller set, and its place in the z-order.
        /// </summary>
        public static void Animate(Control control, Effect effect, int msec, int angle)
        {
            bool fromRight = angle == 180;
            Stopwatch clock = Stopwatch.StartNew();
            control.Region = new Region(Rectangle.Empty);
            control.Visible = true;
            while (clock.ElapsedMilliseconds < msec)
            {
                int width = (int)(control.Width * clock.ElapsedMilliseconds / msec);
                control.Region = new Region(new Rectangle(fromRight ? control.Width - width : 0, 0, width, control.Height));
                control.Refresh();
                Thread.Sleep(15);
            }
            control.Region = null;
        }
    }
}
