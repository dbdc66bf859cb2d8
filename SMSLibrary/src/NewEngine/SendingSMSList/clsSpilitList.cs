namespace NewEngine.SendingSMSList
{
    /// <summary>
    /// clsTest creates one and calls nothing on it.
    /// </summary>
    public class clsSpilitList
    {
    }
}
