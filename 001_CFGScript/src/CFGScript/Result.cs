namespace CFGScript
{
    /// <summary>
    /// This is the outcome reported through the res field of Exporter and Importer.
    /// </summary>
    public enum Result
    {
        NONE,       // default value
        SUCCEEDED,  // importing/exporting succeeded.
        FAILED,     // importing/exporting failed.
        EMPTY_FILE, // importing/exporting empty configuration file.
        NO_FILE,    // tried to import non-existing file
        CORRUPTED_FILE // tried to import corrupted file
    };
}
