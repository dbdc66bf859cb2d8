/*
 * Draws a round 0–60 gauge on each paint and aims its needle from the Speed property. Setting
 * Speed caps the value, turns it into a needle angle and invalidates the control, which leads to a
 * repaint through the Paint handler. The paint handler rebuilds the whole face each time:
 * background disc, two rings of ticks, labelled marks, needle and hub. It resets the transform
 * between these stages. The two font fields last for the control's lifetime and are disposed in
 * Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mintuteSpeedometercontrol
{
    public partial class forMin : UserControl
    {
        /// <summary>
        /// 225 is the angle that Speed 0 produces, so a new control shows the needle on the mark
        /// labelled 0.
        /// </summary>
        double angle = 225;
        double speed = 0;
        Graphics g;
        Font scaleFont = new Font("Times New Roman", 14, FontStyle.Bold);
        Font titleFont = new Font("Verdana", 8, FontStyle.Bold);

        public forMin()
        {
            InitializeComponent();
            this.SuspendLayout();
            // 
            // SpeedControl
            // 
            this.Name = "SpeedControl";
            this.Size = new System.Drawing.Size(248, 224);
            this.Load += new System.EventHandler(this.forMin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.forMin_Paint);
            this.ResumeLayout(false);

            // ResizeRedraw repaints the control after a resize, so drawing sized from Height
            // follows the new size; the buffering flags let each paint draw off-screen first.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private void forMin_Load(object sender, EventArgs e)
        {
        }

        private void forMin_Paint(object sender, PaintEventArgs e)
        {
            g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Moving the origin to the centre makes every later rotation turn about the dial's
            // centre.
            g.TranslateTransform(Width / 2, Height / 2);
            g.FillEllipse(Brushes.WhiteSmoke, Height / -2, Height / -2, Height, Height);
            g.DrawString("Sms/Minute", titleFont, Brushes.Black, -40, 70);
            // Rotations add up, so each tick is drawn 5 degrees past the one before; 55 ticks
            // cover 275 degrees from 225.
            g.RotateTransform(225);
            for (int a = 0; a < 55; a++)
            {
                g.FillRectangle(Brushes.Green, -2, (Height / 2 - 2) * -1, 3, 15);
                g.RotateTransform(5f);
            }
            // No reset before this loop, so it continues from the outer ring's end angle. Indices
            // 0–16 draw nothing, 17–25 red, 26–43 green and 44–70 blue.
            for (int a = 0; a < 71; a++)
            {
                if (a > 16)
                    if (a >= 26)
                        if (a > 43)
                            g.FillRectangle(Brushes.Blue, -2, (Height / 3 - 2) * -1, 10, 15);
                        else
                            g.FillRectangle(Brushes.Green, -2, (Height / 3 - 2) * -1, 10, 15);
                    else
                        g.FillRectangle(Brushes.Red, -2, (Height / 3 - 2) * -1, 10, 15);

                g.RotateTransform(5f);
            }

            // Clears the rotation built up by both tick loops so the labelled marks start again at
            // 225.
            g.ResetTransform();
            g.TranslateTransform(Width / 2, Height / 2);
            g.RotateTransform(225);

            int speedFactor = 0;
            for (int a = 0; a < 7; a++)   //Primary dash marks
            {
                g.FillRectangle(Brushes.Black, -2, (Height / 2 - 2) * -1, 3, 25);
                // Moves each label left by 6 units per digit to roughly centre it on its mark, so
                // "40" starts at -12.
                g.DrawString(speedFactor.ToString(), scaleFont, Brushes.Black, speedFactor.ToString().Length * -6, Height / -2 + 25);
                // Seven marks 45 degrees apart give labels 0 to 60 across 270 degrees, which
                // matches the 4.5 degrees per unit used by Speed.
                g.RotateTransform(45f);
                speedFactor += 10;
            }

            g.ResetTransform();
            g.TranslateTransform(Width / 2, Height / 2);
            g.RotateTransform((float)angle);
            Pen p = new Pen(Color.Black, 10);
            p.EndCap = LineCap.ArrowAnchor;
            p.StartCap = LineCap.RoundAnchor;
            // The same pen draws the needle twice, at width 10 and then 8. Its length is
            // Height/2.75, so about 81 for a height of 224.
            g.DrawLine(p, 0, 0, 0, -1 * (Height / 2.75f));
            p.Width = 8;
            g.DrawLine(p, 0, 0, 0, -1 * (Height / 2.75f));

            g.ResetTransform();
            g.TranslateTransform(Width / 2, Height / 2);
            g.FillEllipse(Brushes.Black, -6, -9, 14, 14);
            g.FillEllipse(Brushes.Red, -7, -7, 14, 14);


            p.Width = 4;
            p.Color = Color.Black;
            p.EndCap = LineCap.Round;
            p.StartCap = LineCap.Flat;
            g.DrawLine(p, Height / 15.75f, Height / 3.95f, Height / 10.75f, Height / 5.2f);
            p.Color = Color.Red;
            g.DrawLine(p, Height / 15.75f, Height / 3.95f, Height / 15.75f, Height / 4.6f);
            p.Dispose();
        }

        public double Speed
        {
            get { return speed; }
            set
            {
                if (value > 60)
                    value = 60;
                speed = value;
                // Starts at 225 degrees and turns 4.5 degrees per unit, the scale's 270 degrees over
                // 0 to 60, so 40 gives 405 (the mark labelled 40) and the cap of 60 gives 495.
                angle = value * 4.5 + 225;
                // Invalidate only queues a repaint; the needle moves when the Paint handler next
                // runs.
                this.Invalidate();
            }
        }

    }
}
