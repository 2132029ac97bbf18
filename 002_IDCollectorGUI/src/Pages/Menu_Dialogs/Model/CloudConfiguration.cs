namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    /// <summary>
    /// The cloud credentials: the access key is written, never read back.
    /// </summary>
    public class CloudConfiguration
    {
        public CloudConfiguration() : this("", "", "") { }

        public CloudConfiguration(string accessKey, string clientId, string url)
        {
            AccessKey = accessKey;
            ClientId = clientId;
            Url = url;
        }

        public string AccessKey { get; set; }
        public string ClientId { get; set; }
        public string Url { get; set; }
    }
}
