namespace NewEngine
{
    /// <summary>
    /// clsTest creates one and calls nothing on it.
    /// </summary>
    public class Class1
    {
    }
}
