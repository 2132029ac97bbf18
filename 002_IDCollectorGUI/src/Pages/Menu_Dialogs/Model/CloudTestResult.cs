namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    /// <summary>
    /// The outcome of a cloud connection test, with the service's description and error code.
    /// </summary>
    public class CloudTestResult
    {
        public CloudTestResult(TestStatus status) : this(status, "", 0) { }

        public CloudTestResult(TestStatus status, string desc, int errCode)
        {
            TestStatus = status;
            StatusDescription = desc;
            StatusErrorCode = errCode;
        }

        public TestStatus TestStatus { get; set; }
        public string StatusDescription { get; set; }
        public int StatusErrorCode { get; set; }
    }
}
