/*
 * Draws a round dial gauge as a Windows Forms user control and points its needle at a value from 0
 * to 3000. Setting Speed stores the value, turns it into a needle angle and invalidates the
 * control. The Paint handler then redraws everything from scratch in this order: face, minor
 * ticks, coloured inner ring, labelled major ticks, needle and hub. Every size is derived from the
 * control's Height, centred on its midpoint, and the control owns the two fonts and releases them
 * in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hourSpeedometercontrol
{
    ///<summary>
    /// Summary description for SpeedControl.
    ///</summary>
    public class forHour : System.Windows.Forms.UserControl
    {
        Graphics g;
        /// <summary>
        /// angle starts at 225, the zero mark, so it matches speed 0 before Speed is ever set.
        /// </summary>
        double angle=225,speed=0;
        Font scaleFont=new Font("Times New Roman",14f,FontStyle.Bold);
        Font titleFont=new Font("Verdana",8f,FontStyle.Bold);
        private System.ComponentModel.IContainer components = null;

        public forHour()
        {
            // These assignments run after the designer setup, so the Name and Size set here
            // replace the designer's values.
            InitializeComponent();
            this.SuspendLayout();
            this.Name="SpeedControl";
            this.Size=new System.Drawing.Size(248,224);
            this.Load+=new EventHandler(forHour_Load);
            this.Paint+=new PaintEventHandler(forHour_Paint);
            this.ResumeLayout(false);
            // Every dimension comes from Height, so ResizeRedraw repaints the whole face on
            // resize, and double buffering lets each repaint be drawn off screen before it is
            // shown.
            this.SetStyle(ControlStyles.UserPaint,true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
            this.SetStyle(ControlStyles.DoubleBuffer|ControlStyles.ResizeRedraw,true);
        }
        private void forHour_Load(object sender, System.EventArgs e)
        {
        }
        private void forHour_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            g=e.Graphics;
            g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Each later block resets the transform and moves the origin to the centre again, so
            // rotations from one block don't carry into the next.
            g.TranslateTransform(this.Width/2,this.Height/2);
            // The face is a circle whose diameter equals Height, so a control narrower than it is
            // tall crops the sides of the dial.
            g.FillEllipse(System.Drawing.Brushes.WhiteSmoke,this.Height/-2,this.Height/-2,this.Height,this.Height);
            g.DrawString("Sms/Hour",titleFont,System.Drawing.Brushes.Black,-40,70);
            g.RotateTransform(225f);
            // Fifty-five minor ticks at 5-degree steps cover 225 through 495, the scale's
            // 270-degree sweep.
            for(int i=0;i<55;i++)
            {
                g.FillRectangle(System.Drawing.Brushes.Green,-2,((this.Height/2)-2)*-1,3,15);
                g.RotateTransform(5f);

            }
            // Rotation continues from the 500 degrees the first loop left. i=17 lands at 585,
            // which is 225 again, so indices 0 to 16 draw nothing. Red fills 225 to 265, green 270
            // to 355 and blue 360 to 490, on a ring at Height/3.
            for(int i=0;i<71;i++)
            {
                if(i>16)
                {
                    if(i<26)
                        g.FillRectangle(System.Drawing.Brushes.Red,-2,((this.Height/3)-2)*-1,10,15);
                    else if(i>43)
                        g.FillRectangle(System.Drawing.Brushes.Blue,-2,((this.Height/3)-2)*-1,10,15);
                    else
                        g.FillRectangle(System.Drawing.Brushes.Green,-2,((this.Height/3)-2)*-1,10,15);
                }
                g.RotateTransform(5f);

            }
            g.ResetTransform();
            g.TranslateTransform(this.Width/2,this.Height/2);
            g.RotateTransform(225f);
            int speedFactor=0;
            // Seven major ticks 45 degrees apart. At 0.09 degrees per unit, 45 degrees is 500
            // units, so the labels run 0, 500 and on to 3000.
            for(int i=0;i<7;i++)
            {
                g.FillRectangle(System.Drawing.Brushes.Black,-3,((this.Height/2)-2)*-1,4,25);
                // Moving the label 6 pixels left per digit roughly centres it on its tick.
                g.DrawString(speedFactor.ToString(),scaleFont,System.Drawing.Brushes.Black,speedFactor.ToString().Length*-6,(this.Height/-2)+25);
                g.RotateTransform(45f);
                speedFactor+=500;
            }
            g.ResetTransform();
            g.TranslateTransform(this.Width/2,this.Height/2);
            g.RotateTransform((float)angle);
            Pen p=new Pen(Color.Black,10);
            p.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            p.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
            // The needle length is Height/2.75, and it is drawn after the scale so it lies on top
            // of it.
            g.DrawLine(p,0,0,0,-1*(this.Height/2.75f));
            p.Width=8f;
            g.DrawLine(p,0,0,0,-1*(this.Height/2.75f));
            g.ResetTransform();
            g.TranslateTransform(this.Width/2,this.Height/2);
            // A black disc offset from the red hub gives the hub a shadow.
            g.FillEllipse(System.Drawing.Brushes.Black,-6,-9,14,14);
            g.FillEllipse(System.Drawing.Brushes.Red,-7,-7,14,14);
            p.Width=4;
            p.Color=Color.Black;
            p.EndCap=System.Drawing.Drawing2D.LineCap.Round;
            p.StartCap=System.Drawing.Drawing2D.LineCap.Flat;
            // These two short strokes below and right of the hub share a start point and scale
            // with Height. The red one is drawn over the black one.
            g.DrawLine(p,this.Height/15.75f,this.Height/3.95f,this.Height/10.75f,this.Height/5.2f);
            p.Color=Color.Red;
            g.DrawLine(p,this.Height/15.75f,this.Height/3.95f,this.Height/15.75f,this.Height/4.6f);
            p.Dispose();

        }
        public double Speed
        {
            get
            {
                return speed;
            }
            set
            {
                if(value>3000)
                    value=3000;
                this.speed=value;
                // The needle turns 0.09 degrees per unit from the 225 degree zero mark, the scale's
                // 270 degrees over 0 to 3000. For example, 1000 gives 315, and the cap of 3000
                // gives 495. Only the upper end is capped.
                this.angle=value*0.09+225;
                this.Invalidate();

            }
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                // Each instance creates its own fonts in field initializers, and they are released
                // only on the disposing path.
                scaleFont.Dispose();
                titleFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "forHour";
            this.Size = new System.Drawing.Size(150, 340);
            this.Load += new System.EventHandler(this.forHour_Load);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
