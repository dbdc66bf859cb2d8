/*
 * Builds one window with a forMin and a forHour control side by side, and sets each Speed from an
 * optional command-line argument.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using hourSpeedometercontrol;
using mintuteSpeedometercontrol;

namespace SpeedometerExample
{
    /// <summary>
    /// Shows forMin and forHour side by side: SpeedometerExample.exe [minuteSpeed] [hourSpeed].
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            forMin minute = new forMin { Location = new Point(0, 0) };
            forHour hour = new forHour { Location = new Point(248, 0) };
            // Parsing uses the invariant culture, so the decimal separator is always '.'. A
            // missing argument gives 0 and a malformed one throws before the window opens.
            minute.Speed = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : 0;
            hour.Speed = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 0;
            Form form = new Form { Text = "SMS speed", ClientSize = new Size(496, 224) };
            form.Controls.Add(minute);
            form.Controls.Add(hour);
            Application.Run(form);
        }
    }
}
