namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    /// <summary>
    /// The dialog action that started a filter test.
    /// </summary>
    public enum TestFilterAction
    {
        AddIdentity,
        EditIdentity,
        ImportIdentity,
        AddDomain,
        EditDomain,
        AddGroup,
        EditGroup,
        ImportGroup
    }

    /// <summary>
    /// Status of testing filters connectivity to DC
    /// </summary>
    public enum TestStatus
    {
        /// <summary>
        /// TIMEOUT and PIPE_FAILURE are told apart from FAILURE so that the cause of a failed test
        /// can be shown.
        /// </summary>
        NONE,
        TESTING,
        SUCCESS,
        TIMEOUT,
        PIPE_FAILURE,
        FAILURE,
    }

}
