namespace NewEngine.ReportPending
{
    /// <summary>
    /// clsTest creates these and calls nothing on them.
    /// </summary>
    public class clsSavePending
    {
    }

    public class clsSaveScheduleReport
    {
    }

    public class clsSaveSchedulePending
    {
    }
}
