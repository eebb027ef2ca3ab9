/*
 * Paints a RoundedBorderPanel into a bitmap by invoking its protected OnPaint, then checks that
 * the border colour covers the gradient at the left edge.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace XenHealthMonitor.Tests
{
    public class RoundedBorderPanelTests
    {
        [Fact]
        public void BorderIsDrawnOverTheGradient()
        {
            RoundedBorderPanel panel = new RoundedBorderPanel { Size = new Size(60, 40), BorderNeeded = true, GradientModeEnabled = true, TopColor = Color.Red, BottomColor = Color.Blue };
            using (Bitmap bitmap = new Bitmap(60, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // OnPaint is protected, so reflection calls it with a PaintEventArgs that covers
                // the whole 60 by 40 bitmap.
                typeof(RoundedBorderPanel).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(panel, new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 60, 40)) });
                // The left edge, half way down, where the gradient is between red and blue.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 20).ToArgb());
            }
            panel.Dispose();
        }
    }
}
