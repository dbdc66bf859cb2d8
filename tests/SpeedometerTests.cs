/*
 * These tests draw each dial control into a bitmap and sample the pixel 40 pixels out from the
 * centre along the angle a given speed should give. The needle must sit at zero, then at two
 * thirds of the scale, then at the top when the speed is set to twice the top. forMin is tested
 * with a top of 60 and forHour with 3000.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using hourSpeedometercontrol;
using mintuteSpeedometercontrol;
using Xunit;

namespace Tests
{
    public class SpeedometerTests
    {
        static Bitmap Paint(Control dial)
        {
            Bitmap bmp = new Bitmap(dial.Width, dial.Height);
            dial.DrawToBitmap(bmp, new Rectangle(0, 0, dial.Width, dial.Height));
            return bmp;
        }

        // The needle starts at 225 degrees and its scale's 270 degrees span 0 to top; a point 40
        // pixels out on it is black.
        static bool NeedleAt(Bitmap bmp, double speed, double top)
        {
            // The angle is measured clockwise from straight up, because x adds the sine and y
            // subtracts the cosine. For example, with top 60 and speed 40: 40*270/60 = 180, and
            // adding 225 gives 405 degrees, which points up and to the right.
            double a = (speed * 270 / top + 225) * Math.PI / 180;
            int x = (int)Math.Round(bmp.Width / 2 + 40 * Math.Sin(a));
            int y = (int)Math.Round(bmp.Height / 2 - 40 * Math.Cos(a));
            Color c = bmp.GetPixel(x, y);
            // Allowing up to 60 in each channel still counts anti-aliased dark pixels as needle.
            return c.R < 60 && c.G < 60 && c.B < 60;
        }

        // The needle points at 0, then at the mark two thirds up the scale, then stops at the top.
        static void CheckDial(Control dial, Action<double> setSpeed, double top)
        {
            setSpeed(0);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, 0, top));
                // This negative check stops a mostly black image from passing.
                Assert.False(NeedleAt(bmp, top * 2 / 3, top));
            }
            setSpeed(top * 2 / 3);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, top * 2 / 3, top));
                Assert.False(NeedleAt(bmp, 0, top));
            }
            // Twice the top must clamp, so the needle must be at the top and not halfway.
            setSpeed(top * 2);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, top, top));
                Assert.False(NeedleAt(bmp, top / 2, top));
            }
        }

        [Fact]
        public void MinuteDialDrawsNeedleWhereSpeedPutsIt()
        {
            forMin dial = new forMin();
            CheckDial(dial, s => dial.Speed = s, 60);
            // After Speed is set to 120, it reads back as 60, so the setter itself clamps the
            // value.
            Assert.Equal(60, dial.Speed);
        }

        [Fact]
        public void HourDialDrawsNeedleWhereSpeedPutsIt()
        {
            forHour dial = new forHour();
            CheckDial(dial, s => dial.Speed = s, 3000);
            Assert.Equal(3000, dial.Speed);
        }
    }
}
