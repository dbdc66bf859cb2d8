using System.Windows.Forms;

namespace NewBroadCaster
{
    /// <summary>
    /// A TextBox for mobile numbers.
    /// </summary>
    public class MyTextBox : TextBox
    {
    }
}
