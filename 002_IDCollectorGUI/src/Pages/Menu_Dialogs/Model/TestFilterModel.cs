/*
 * Lets the filter dialogs have filters validated by the service and get the outcome back as
 * events. RunTest saves the filters to the database and sends a filter-test pipe message with
 * TestPipeHandler as its callback. On a successful pipe reply, TestFilterHandler runs on a
 * thread-pool thread: it reads each filter's status back from the database and passes each outcome
 * to HandleTestResult. HandleTestResult picks the event to raise from FilterAction. All state is
 * static and shared, so a caller sets FilterAction, and Filter for imports, before RunTest.
 * Subscribers may be called from a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Data;
using static IDCollectorGUI.Utils.Pipe.pipeData;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model {
    public static class TestFilterModel {
	#region Providers

	/// <summary>
	/// Result events receive a success flag and a message. The import failure events instead
	/// receive the message and the current Filter value.
	/// </summary>
	public static event Action<bool, string> OnAddIdentityTestResult;
	public static event Action<bool, string> OnEditIdentityTestResult;
	public static event Action<string,string> OnImportIdentityTestFailure;
	public static event Action<bool, string> OnAddDomainTestResult;
	public static event Action<bool, string> OnEditDomainTestResult;
	public static event Action<bool, string> OnAddGroupTestResult;
	public static event Action<bool, string> OnEditGroupTestResult;
	public static event Action<string, string> OnImportGroupTestFailure;

	#endregion
		
		
        #region Static members initialization

        /// <summary>
        /// This value is read only when results arrive, not when RunTest is called. It must
        /// therefore stay unchanged until the test has finished reporting.
        /// </summary>
        private static TestFilterAction m_eFilterAction;

        public static string Filter { get { return m_sFilter; } set { m_sFilter = value; } }
        public static TestFilterAction FilterAction { get { return m_eFilterAction; } set { m_eFilterAction = value; } }

        /// <summary>
        /// For import actions that have failing filters, this is overwritten with the failed names
        /// joined by " , ". For example, failures "a" and "b" give "a , b".
        /// </summary>
        private static string m_sFilter;

        /// <summary>
        /// This class hold all the possible test messages
        /// </summary>
        public static class TestResultMsg {
            /// <summary>
            /// These are sent as the msg argument for failures. A passing filter sends its own text
            /// as the message instead.
            /// </summary>
            public const string EMPTY_VAL = "Filter cannot be empty";
            public const string EXIST_VAL = "Filter already exists. Please edit or delete the previously configured filter.";
            public const string REGEX_VAL = "Illegal regex detected";
            public const string COMP_FAILURE = "Filter failed pattern matcher compilation. Please see sk63764.";
            public const string IMPORT_FAILURE = "Failed to import one or more of the provided filters.";
            public const string INTERNAL_ERR = "Internal error. Please try again later.";
            public const string PIPE_ERR = "Service communication failure. Please check if IDCService is running.";
        }
        #endregion

        /// <summary>
        /// This method activate the serviec tests
        /// </summary>
        public static void RunTest(IList<string> a_Filters) {
	    // Store the filters to be tested in DB
            DataManipulator.Instance.saveTestFilters(a_Filters);
            // Ask from idcservice to execute tests
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("FILTER", pipeSignalMessageIDs.IDC_MSG_FILTER_TEST, TestPipeHandler));
        }

        /// <summary>
        /// After service performed the test on some filter
        /// </summary>
        public static void HandleTestResult(bool success, string msg) {
            // An action value that has no case here raises no event.
            switch (m_eFilterAction)
            {
                case TestFilterAction.AddIdentity:
                    if (OnAddIdentityTestResult != null)
                    {
                        OnAddIdentityTestResult(success, msg);
                    }
                    break;

                case TestFilterAction.EditIdentity:
                    if (OnEditIdentityTestResult != null)
                    {
                        OnEditIdentityTestResult(success, msg);
                    }
                    break;

                // A successful import reuses the add-identity event, so each passing imported
                // filter is reported the same way as a single add.
                case TestFilterAction.ImportIdentity:
                    if (!success)
                    {
                        if (OnImportIdentityTestFailure != null)
                        {
                            OnImportIdentityTestFailure(msg, m_sFilter);
                        }
                    }
                    else
                    {
                        if (OnAddIdentityTestResult != null)
                        {
                            OnAddIdentityTestResult(success, msg);
                        }
                    }
                    break;

                case TestFilterAction.AddDomain:
                    if (OnAddDomainTestResult != null)
                    {
                        OnAddDomainTestResult(success, msg);
                    }
                    break;

                case TestFilterAction.EditDomain:
                    if (OnEditDomainTestResult != null)
                    {
                        OnEditDomainTestResult(success, msg);
                    }
                    break;

                case TestFilterAction.AddGroup:
                    if (OnAddGroupTestResult != null)
                    {
                        OnAddGroupTestResult(success, msg);
                    }
                    break;

                case TestFilterAction.EditGroup:
                    if (OnEditGroupTestResult != null)
                    {
                        OnEditGroupTestResult(success, msg);
                    }
                    break;

                // A successful group import is reported through the add-group event, just as the
                // identity import case above.
                case TestFilterAction.ImportGroup:
                    if (!success)
                    {
                        if (OnImportGroupTestFailure != null)
                        {
                            OnImportGroupTestFailure(msg, m_sFilter);
                        }
                    }
                    else
                    {
                        if (OnAddGroupTestResult != null)
                        {
                            OnAddGroupTestResult(success, msg);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// When the idcservice is done be testing the filter
        /// </summary>
        private static void TestPipeHandler(PipeMsg msg, bool res, bool returnVal) {
            // On success, the database read is queued to the thread pool. This lets the pipe
            // callback return without waiting out the delay in TestFilterHandler.
            if (res) {
                ThreadPool.QueueUserWorkItem(x => TestFilterHandler());
            } else {
                HandleTestResult(false, TestResultMsg.PIPE_ERR);
            }
        }

	private static void TestFilterHandler() {
	    // Give some time for the idcservice
	    // to fill the DB with couple of invalid chars
	    Thread.Sleep(200);

	    // Get the test result from DB
	    IList<Tuple<string,string>> testFilters = DataManipulator.Instance.getTestFilters();
	    // This collects the names of every filter whose status is not exactly "passed". They are
	    // reported together after the loop.
	    List<String> failedTestFilters = new List<string>();


	    // Item1 is the filter text and Item2 is its status. A single test run can raise several
	    // events: one per passing filter, one per row with an empty name, and one for all the
	    // failures.
	    foreach (Tuple<string,string> testFilter in testFilters) {
		// A row with no filter text reports INTERNAL_ERR and is skipped, but the remaining rows
		// are still processed.
		if (String.IsNullOrEmpty(testFilter.Item1)) {
		    HandleTestResult(false, TestResultMsg.INTERNAL_ERR);
		    continue;
		}

		if (testFilter.Item2 != "passed") {
		    failedTestFilters.Add(testFilter.Item1);
		} else {
		    HandleTestResult(true, testFilter.Item1);
		}
	    }

	    // All failures produce a single COMP_FAILURE event. For example, three rows where two fail
	    // give one success event and one failure event.
	    if (failedTestFilters.Any()) {
		if (m_eFilterAction == TestFilterAction.ImportIdentity || m_eFilterAction == TestFilterAction.ImportGroup) {
		    // Only import actions replace Filter, so the import failure event can list every
		    // rejected filter.
		    m_sFilter = String.Join(" , ", failedTestFilters.ToArray());
		}
		HandleTestResult(false, TestResultMsg.COMP_FAILURE);
	    }

	    // Clean out test_filter_table
	    DataManipulator.Instance.saveTestFilters(new string[] { "" });
	}
    }
}
