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

        // The needle starts at 225 degrees and turns 2.25 degrees per unit; a point 40 pixels out on it is black.
        static bool NeedleAt(Bitmap bmp, double speed)
        {
            double a = (speed * 2.25 + 225) * Math.PI / 180;
            int x = (int)Math.Round(bmp.Width / 2 + 40 * Math.Sin(a));
            int y = (int)Math.Round(bmp.Height / 2 - 40 * Math.Cos(a));
            Color c = bmp.GetPixel(x, y);
            return c.R < 60 && c.G < 60 && c.B < 60;
        }

        static void CheckDial(Control dial, Action<double> setSpeed)
        {
            setSpeed(0);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, 0));
                Assert.False(NeedleAt(bmp, 40));
            }
            setSpeed(40);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, 40));
                Assert.False(NeedleAt(bmp, 0));
            }
            setSpeed(500);
            using (Bitmap bmp = Paint(dial))
            {
                Assert.True(NeedleAt(bmp, 131));
                Assert.False(NeedleAt(bmp, 500));
            }
        }

        [Fact]
        public void MinuteDialDrawsNeedleWhereSpeedPutsIt()
        {
            forMin dial = new forMin();
            CheckDial(dial, s => dial.Speed = s);
            Assert.Equal(131, dial.Speed);
        }

        [Fact]
        public void HourDialDrawsNeedleWhereSpeedPutsIt()
        {
            forHour dial = new forHour();
            CheckDial(dial, s => dial.Speed = s);
            Assert.Equal(131, dial.Speed);
        }
    }
}
