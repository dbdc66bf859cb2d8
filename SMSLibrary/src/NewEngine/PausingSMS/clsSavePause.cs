namespace NewEngine.PausingSMS
{
    /// <summary>
    /// clsTest creates these and calls nothing on them.
    /// </summary>
    public class clsSavePause
    {
    }

    public class clsSavePauseDynamic
    {
    }
}
