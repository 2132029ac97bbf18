/*
 * Drives the menu dialogs and the managers behind them against the running service, either by
 * calling a manager directly or by showing a dialog modally and acting on its controls. Drive owns
 * the modal loop: the steps run on a thread-pool thread, read and write controls only through Ui,
 * which calls Control.Invoke, and click through BeginInvoke, so that a click which opens a nested
 * modal dialog doesn't block the steps. After the steps, every open form is closed and any failure
 * is rethrown on the test thread. Results are then read back through DataManipulator to check what
 * was stored.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Identity_Sources.View;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.View;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The menu's dialogs and the managers behind them, against the service stand-in.</summary>
    [Collection("Program")]
    public class MenuDialogsTests
    {
        static MenuDialogsTests()
        {
            // Runs once, before the first test of this class.
            TestEnvironment.Init();
            // The main window builds the models, and with them the service pipe, before any menu.
            _ = TestEnvironment.Model;
        }

        /// <summary>
        /// Shorthand for the data layer that the tests read stored results back from.
        /// </summary>
        private static DataManipulator DM { get { return DataManipulator.Instance; } }

        #region Driving a dialog

        /// <summary>
        /// Shows the dialog modally while the steps run on a worker thread, then closes every
        /// dialog left open and rethrows the steps' failure.
        /// </summary>
        private static void Drive(Form dialog, Action steps)
        {
            // Set on the worker thread and read after ShowDialog returns. ExceptionDispatchInfo
            // keeps the original stack trace when the failure is rethrown.
            ExceptionDispatchInfo failure = null;
            // The steps start only once the dialog is shown, so its handle exists for Invoke and
            // BeginInvoke.
            dialog.Shown += (s, e) => ThreadPool.QueueUserWorkItem(x =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ExceptionDispatchInfo.Capture(ex); }
                try
                {
                    // Closing is posted to the UI thread. Forms close newest first, so nested
                    // dialogs go before the ones that opened them.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        // ToList copies the forms first, because each Close changes
                        // Application.OpenForms.
                        foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                            open.Close();
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The dialog closed itself.
                }
            });
            // Blocks in the modal loop until the worker closes the forms.
            dialog.ShowDialog();
            // Rethrows on the test thread, so xUnit reports the assertion that failed in a step.
            failure?.Throw();
        }

        private static T Ui<T>(Control control, Func<T> read)
        {
            // Runs read on the control's UI thread and waits for its result; the steps reach
            // controls only through here.
            return (T)control.Invoke(read);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Only a visible match counts, since hidden pages hold controls with the same names.
            return Ui(parent, () => (T)parent.Controls.Find(name, true).First(c => c.Visible));
        }

        /// <summary>Clicks without waiting, as the click may open a modal dialog.</summary>
        private static void Click(Control parent, string name)
        {
            Button button = Find<Button>(parent, name);
            // PerformClick must run on the UI thread; posting it lets this worker go on and find
            // the dialog that the click opens.
            button.BeginInvoke(new Action(button.PerformClick));
        }

        private static T WaitForDialog<T>(Control any, Func<T, bool> match = null) where T : Form
        {
            T found = null;
            // Polls for the newest open form of that type that passes match. On timeout, the
            // assertion message names the type.
            Assert.True(TestEnvironment.WaitFor(() => (found = Ui(any, () => Application.OpenForms.OfType<T>().LastOrDefault(f => match == null || match(f)))) != null), typeof(T).Name);
            return found;
        }

        private static DataGridView Grid(Control parent)
        {
            // Any DomainsDialog, including the list dialogs that Select takes, uses its domains
            // grid; any other parent, such as a filter page, uses its filters grid.
            return Find<DataGridView>(parent, parent is DomainsDialog ? "dataGridViewDomainsList" : "dataGridViewFilters");
        }

        private static string[] Rows(Control parent, int column)
        {
            DataGridView grid = Grid(parent);
            // Reads one column of every row as text, on the grid's UI thread.
            return Ui(grid, () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray());
        }

        private static void Select(DomainsDialog dialog, string name)
        {
            DataGridView grid = Grid(dialog);
            // The test waits for the row first, since the grid can fill after the dialog is shown.
            Assert.True(TestEnvironment.WaitFor(() => Rows(dialog, 0).Contains(name)));
            // Selects the first row whose first column holds the name.
            Ui(grid, () => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Selected = true);
        }

        #endregion

        [Fact]
        public void QueryPoolAddedEditedAndDeletedIsReadBack()
        {
            TestEnvironment.StartService();
            QueryPoolsManager pools = TestEnvironment.Model.QueryPools;
            int changes = 0;
            // Counts OnQueryPoolsChange raises. Each step waits for the next count, so every
            // change is confirmed before it is read back.
            EventHandler changed = (s, e) => changes++;
            pools.OnQueryPoolsChange += changed;
            try
            {
                QueryPoolModel pool = pools.NewQPModel;
                pool.Name = "menu pool";
                pool.AddSource("dc1.menu.test");
                pools.AddNewQP();
                Assert.True(TestEnvironment.WaitFor(() => changes == 1));
                // The stored pool lists exactly the one source that was added.
                Assert.Equal(new[] { "dc1.menu.test" }, DM.getQueryPools().Single(p => p.Name == "menu pool").QueryPoolSources);

                QueryPoolModel copy = (QueryPoolModel)pool.Clone();
                copy.Comment = "edited";
                copy.AddSource("dc2.menu.test");
                // EditQP is given the stored pool and an edited clone.
                pools.EditQP(pool, copy);
                Assert.True(TestEnvironment.WaitFor(() => changes == 2));
                QueryPoolModel read = DM.getQueryPools().Single(p => p.Name == "menu pool");
                Assert.Equal("edited", read.Comment);
                // Two sources: the first one plus the one added to the copy.
                Assert.Equal(2, read.QueryPoolSources.Count);

                pools.DeleteQP(copy);
                Assert.True(TestEnvironment.WaitFor(() => changes == 3));
                // The pool name is gone from the stored names after the delete.
                Assert.DoesNotContain("menu pool", DM.getQueryPoolsNames());
            }
            finally
            {
                // Removed in finally so that the shared manager keeps no handler writing to this
                // test's counter.
                pools.OnQueryPoolsChange -= changed;
            }
        }

        [Fact]
        public void NewQueryPoolDialogGivenTheForestAloneAddsItsPool()
        {
            TestEnvironment.StartService();
            QueryPoolsManager pools = TestEnvironment.Model.QueryPools;
            // Only the forest provider is given. The dialog is built and disposed without being
            // shown, and AddNewQP then adds the pool under the name typed into it.
            using (var dialog = new AddEditQueryPool(pools.ForestProvider))
                dialog.Controls.Find("textBoxObjectName", true).Single().Text = "forest pool";
            pools.AddNewQP();
            Assert.Contains("forest pool", DM.getQueryPoolsNames());
            // Deletes the pool again, so the name is free for later runs.
            pools.DeleteQP(pools.QueryPools.Single(p => p.Name == "forest pool"));
        }

        /// <summary>How many handlers the manager's events hold.</summary>
        private static int Handlers(object manager)
        {
            // Sums the invocation lists of every non-public instance field that holds a delegate,
            // which covers the fields behind field-like events. Fields declared on base types
            // aren't returned by GetFields here.
            return manager.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(f => f.GetValue(manager) as MulticastDelegate).Where(d => d != null).Sum(d => d.GetInvocationList().Length);
        }

        [Fact]
        public void ClosedListDialogsNoLongerAnswerTheirManagers()
        {
            // Each pair is a manager and a factory for the list dialog that shows its data.
            var dialogs = new Tuple<object, Func<Form>>[]
            {
                Tuple.Create<object, Func<Form>>(DomainsManager.Instance, () => new DomainsDialog()),
                Tuple.Create<object, Func<Form>>(TestEnvironment.Model.QueryPools, () => new QueryPoolsDialog(TestEnvironment.Model.QueryPools)),
                Tuple.Create<object, Func<Form>>(TestEnvironment.Model.FiltersList, () => new FiltersListDialog(TestEnvironment.Model.FiltersList)),
                Tuple.Create<object, Func<Form>>(SyslogParsersManager.Instance, () => new SyslogParsersDialog()),
            };
            foreach (var dialog in dialogs)
            {
                // Counted before the dialog opens; a dialog that subscribes to its manager must
                // unsubscribe when it closes.
                int before = Handlers(dialog.Item1);
                // Shown and closed as the menu does, without disposing it.
                Drive(dialog.Item2(), () => { });
                // The same count after closing means that no handler of the closed dialog is left
                // on the manager.
                Assert.Equal(before, Handlers(dialog.Item1));
            }
        }

        /// <summary>Shows the filter editor's page of that kind, as its side button does.</summary>
        private static DomainFilterPage ShowPage(AddEditFilterDialog editor, string kind)
        {
            // Each kind has its own side check box, named after the kind.
            CheckBox side = Find<CheckBox>(editor, "checkBox" + kind + "Filter");
            // Calls the protected OnClick by reflection on the UI thread, as a user click on the
            // side button would.
            Ui(side, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(side, new object[] { EventArgs.Empty }));
            // The one visible DomainFilterPage in the multi-page panel is the page now shown.
            return Ui(editor, () => editor.Controls.Find("multiPagePanel1", true).Single().Controls.OfType<DomainFilterPage>().Single(p => p.Visible));
        }

        private static DomainFilterPage AddEntry(AddEditFilterDialog editor, string kind, string entry)
        {
            DomainFilterPage page = ShowPage(editor, kind);
            // Types the entry into the page's visible text box, then adds it.
            Ui(page, () => Find<TextBox>(page, "textBoxDomain").Text = entry);
            Click(page, "buttonAdd");
            return page;
        }

        [Fact]
        public void FilterWithAnEntryOfEachKindIsSavedAndReadBack()
        {
            TestEnvironment.StartService();
            using (var list = new FiltersListDialog(TestEnvironment.Model.FiltersList))
                Drive(list, () =>
                {
                    // The list's New button opens the filter editor as a nested modal dialog.
                    Click(list, "buttonNewServer");
                    AddEditFilterDialog editor = WaitForDialog<AddEditFilterDialog>(list);
                    Ui(editor, () => Find<TextBox>(editor, "textBoxObjectName").Text = "menu filter");
                    // Each string is a kind and an entry separated by a colon. The kind picks the
                    // side button; the text after the first colon is typed.
                    foreach (var entry in new[] { "Network:172.16.0.0/12", "Identity:svc-.*", "Domain:corp", "Group:Domain Admins" })
                    {
                        DomainFilterPage page = AddEntry(editor, entry.Split(':')[0], entry.Split(':')[1]);
                        // Column 1 of the page's grid holds the entry once it has been added.
                        Assert.True(TestEnvironment.WaitFor(() => Rows(page, 1).Contains(entry.Split(':')[1])), entry);
                        CheckBox exclude = Find<CheckBox>(page, "checkBoxRight");
                        // The Exclude check box must lie inside its parent's client area, that is,
                        // it must not be cut off.
                        Assert.True(Ui(page, () => exclude.Parent.ClientRectangle.Contains(exclude.Bounds)), "Exclude off its toggle");
                    }

                    // A pattern that doesn't compile fails the service's test: the page shows why
                    // and keeps it out.
                    DomainFilterPage identities = AddEntry(editor, "Identity", "svc-(");
                    // The page's error provider is private, so it is read by reflection.
                    ErrorProvider errors = (ErrorProvider)typeof(DomainFilterPage).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(identities);
                    // The error shown on the text box must be the compile-failure message.
                    Assert.True(TestEnvironment.WaitFor(() => Ui(identities, () => errors.GetError(Find<TextBox>(identities, "textBoxDomain"))) == TestFilterModel.TestResultMsg.COMP_FAILURE));

                    // OK saves the filter, and the list then shows its name.
                    Click(editor, "buttonOK");
                    Assert.True(TestEnvironment.WaitFor(() => Rows(list, 0).Contains("menu filter")));
                });

            // Each kind was saved as one included entry with the text that was typed.
            FiltersModel saved = DM.getFiltersList().Single(f => f.Name == "menu filter");
            Assert.Equal("172.16.0.0/12", saved.IncludedNetworks.Single().Network);
            Assert.Equal("svc-.*", saved.IncludedIdentities.Single().Identity);
            Assert.Equal("corp", saved.IncludedDomains.Single().Domain);
            Assert.Equal("Domain Admins", saved.IncludedGroups.Single().Group);
        }

        /// <summary>Opens the edit dialog of the page's first entry, types new values and confirms them.</summary>
        private static void EditEntry(AddEditFilterDialog editor, string kind, string filter, string comment)
        {
            // Shows the page of that kind first, so that its Edit button is the visible one.
            DomainFilterPage page = ShowPage(editor, kind);
            Click(page, "buttonEdit");
            // The edit dialog opens over the filter editor.
            EditDomainFilterDialog edit = WaitForDialog<EditDomainFilterDialog>(editor);
            Ui(edit, () => Find<TextBox>(edit, "textBoxDomain").Text = filter);
            Ui(edit, () => Find<TextBox>(edit, "textBoxComment").Text = comment);
            // Confirms the values typed into the edit dialog.
            Click(edit, "buttonOK");
            // The page shows the entry's new values once the dialog closed with OK.
            Assert.True(TestEnvironment.WaitFor(() => Rows(page, 1).Contains(filter) && Rows(page, 2).Contains(comment)), kind);
        }

        [Fact]
        public void EntriesEditedOnTheirPagesAreTestedAndACommentAloneIsTaken()
        {
            TestEnvironment.StartService();
            // The filter starts with one identity entry and one domain entry.
            var filter = new FiltersModel { Name = "edited filter" };
            filter.IncludedIdentities.Add(new IdentityFilterModel { Identity = "svc-a" });
            filter.IncludedDomains.Add(new DomainFilterModel { Domain = "corp" });
            using (var editor = new AddEditFilterDialog(filter, false))
                Drive(editor, () =>
                {
                    // The identity entry gets a new pattern, which is tested before it is taken.
                    EditEntry(editor, "Identity", "svc-b", "");
                    // The domain entry keeps its text and changes only the comment, which must
                    // still be taken.
                    EditEntry(editor, "Domain", "corp", "comment only");
                });
        }

        [Fact]
        public void GlobalFilterCantBeDeleted()
        {
            FiltersListManager filters = TestEnvironment.Model.FiltersList;
            // Makes sure a filter named Global exists, whatever earlier tests did.
            if (!filters.FiltersList.Any(f => f.Name == "Global"))
                filters.AddFilter(new FiltersModel { Name = "Global" });

            using (var list = new FiltersListDialog(filters))
                Drive(list, () =>
                {
                    Select(list, "Global");
                    // Deleting Global opens a MessageDlg instead of removing it.
                    Click(list, "buttonDeleteServer");
                    MessageDlg refusal = WaitForDialog<MessageDlg>(list);
                    Assert.Equal("Cannot delete global filter", Ui(refusal, () => Find<Label>(refusal, "labelQuestion").Text));
                });

            // The filter stays in the manager and in storage.
            Assert.Contains(filters.FiltersList, f => f.Name == "Global");
            Assert.Contains("Global", DM.getAllFiltersListNames());
        }

        [Fact]
        public void EditDomainShowsTheStoredCommentAndOkKeepsIt()
        {
            // The domain is stored with a comment that the edit dialog must show.
            IdentitySourcesTests.AddDomain("kept.example.org", "HQ forest root");
            int changes = 0;
            EventHandler changed = (s, e) => changes++;
            using (var list = new DomainsDialog())
                Drive(list, () =>
                {
                    Select(list, "kept.example.org");
                    Click(list, "buttonEditServer");
                    AddDomainDlg edit = WaitForDialog<AddDomainDlg>(list);
                    // The user name appearing shows that the dialog has filled its fields, so the
                    // comment is read only after that.
                    Assert.True(TestEnvironment.WaitFor(() => Ui(edit, () => Find<TextBox>(edit, "textBoxUsername").Text) == "admin"));
                    Assert.Equal("HQ forest root", Ui(edit, () => Find<TextBox>(edit, "textBoxObjectComment").Text));
                    // Subscribed only now, so the count reflects the OK alone.
                    DomainsManager.Instance.OnDomainsChange += changed;
                    Click(edit, "buttonOK");
                    Assert.True(TestEnvironment.WaitFor(() => changes > 0));
                });
            DomainsManager.Instance.OnDomainsChange -= changed;
            // The stored comment is unchanged after OK.
            Assert.Equal("HQ forest root", DM.getDomainByName("kept.example.org").Comment);
        }

        /// <summary>Adds a parser the way SyslogParsersDialog's New does once its editor is confirmed.</summary>
        private static SyslogParserModel AddParser(string name)
        {
            var parsers = SyslogParsersManager.Instance;
            var model = new AddEditSyslogParserModel();
            model.Parser.Name = name;
            model.Parser.SubParsers[0].LoginName = "login";
            model.Parser.SubParsers[0].Delimiter = " ";
            model.Parser.SubParsers[0].AddressPrefix = "ip=";
            parsers.AddParser(model);
            // ParserNameExists turns true once the service has stored the parser.
            Assert.True(TestEnvironment.WaitFor(() => parsers.ParserNameExists(name)));
            return parsers.Parsers.Single(p => p.Name == name);
        }

        [Fact]
        public void ParserAddedIsListedThenDeletedThroughTheDialog()
        {
            TestEnvironment.StartService();
            AddParser("menu parser");

            using (var dialog = new SyslogParsersDialog())
                Drive(dialog, () =>
                {
                    Select(dialog, "menu parser");
                    // Delete asks for confirmation in a MessageDlg, whose OK is then clicked.
                    Click(dialog, "buttonDeleteServer");
                    Click(WaitForDialog<MessageDlg>(dialog), "buttonOK");
                    // The row leaves the grid once the delete is done.
                    Assert.True(TestEnvironment.WaitFor(() => !Rows(dialog, 0).Contains("menu parser")));
                });

            // The parser is also gone from the manager.
            Assert.False(SyslogParsersManager.Instance.ParserNameExists("menu parser"));
        }

        [Fact]
        public void CancelledParserDialogLeavesAValidationToTheOpenOne()
        {
            TestEnvironment.StartService();
            // A cancelled dialog is shown and closed first; validation results must still reach
            // the dialog opened after it.
            using (var cancelled = new AddEditPaserDialog())
                GuiCoreTests.ShowAndClick(cancelled, "buttonCancel");

            // The service rejects the second sub-parser's machine pattern.
            var parser = new SyslogParserModel { Name = "two-part parser" };
            // The first machine pattern compiles; the second has an unclosed class.
            foreach (string machine in new[] { "(\\w+)", "([a-)" })
                parser.SubParsers.Add(new SyslogSubParserModel { LoginName = "login", Delimiter = " ", AddressPrefix = "ip=", Address = "(\\S+)", MachinePrefix = "host=", Machine = machine });
            using (var edit = new AddEditPaserDialog(parser))
                Drive(edit, () =>
                {
                    Click(edit, "buttonOK");
                    // The dialog's error provider is private and is read by reflection; the error
                    // is placed on the forward button.
                    ErrorProvider errors = (ErrorProvider)typeof(AddEditPaserDialog).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                    // The error text refers to message 2, the sub-parser with the broken pattern.
                    Assert.True(TestEnvironment.WaitFor(() => Ui(edit, () => errors.GetError(Find<Button>(edit, "buttonForward"))) == "Input errors in messages: 2"));
                });
        }

        [Fact]
        public void ParserUsedByASyslogServerIsNotDeleted()
        {
            TestEnvironment.StartService();
            SyslogParserModel parser = AddParser("used parser");
            var sources = TestEnvironment.Model.IdentitySources;
            // The syslog server refers to the parser by its uid, which puts the parser in use.
            sources.AddSyslogServer(new SyslogServerModel { Name = "menu syslog", Host = "syslog.menu.test", ParserUid = parser.Uid });
            string refusal = null;
            Action<string> refused = x => refusal = x;
            SyslogParsersManager.Instance.OnDeleteParserFailure += refused;
            try
            {
                SyslogParsersManager.Instance.DeleteParser(parser);
                // The delete is refused through OnDeleteParserFailure, and the parser still
                // exists.
                Assert.True(TestEnvironment.WaitFor(() => refusal != null));
                Assert.True(SyslogParsersManager.Instance.ParserNameExists("used parser"));
            }
            finally
            {
                SyslogParsersManager.Instance.OnDeleteParserFailure -= refused;
                // Removes the syslog server through the pipe, addressed as host and default port
                // joined by a comma, so that the parser is no longer in use.
                IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("SYSLOG", pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DC, "syslog.menu.test," + SyslogServerModel.SYSLOG_DEFAULT_PORT, (m, res, ret) => { }));
            }
        }

        [Fact]
        public void SyslogServerTakesTheParserAddedWhileItsDialogIsOpen()
        {
            TestEnvironment.StartService();
            SyslogParsersManager parsers = SyslogParsersManager.Instance;
            // Deletes every parser through a copied list, so that the new parser becomes the
            // dialog's only choice.
            foreach (SyslogParserModel parser in parsers.Parsers.ToList())
                parsers.DeleteParser(parser);
            // Waits until the service has emptied the list.
            Assert.True(TestEnvironment.WaitFor(() => parsers.Parsers.Count == 0));
            var add = new AddEditSyslogServerModel(null);
            add.SyslogServer.Name = "plus syslog";
            add.SyslogServer.Host = "192.0.2.61";
            using (var dialog = new AddSyslogServer(add))
            {
                Drive(dialog, () =>
                {
                    // What the dialog's "+" does once the parser editor is confirmed.
                    AddParser("plus parser");
                    ComboBox shown = Find<ComboBox>(dialog, "comboBoxParser");
                    // The open dialog's combo box shows the new parser by itself.
                    Assert.True(TestEnvironment.WaitFor(() => Ui(shown, () => shown.Text) == "plus parser"));
                    Click(dialog, "buttonOK");
                });
                // OK closed the dialog with that result.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // On OK, the model took the uid of the parser that the combo box showed.
            Assert.Equal(parsers.GetParserUid("plus parser"), add.SyslogServer.ParserUid);
        }

        [Fact]
        public void CloudCredentialsTestConnectedAndAreSavedWithoutTheKey()
        {
            TestEnvironment.StartService();
            var model = new CloudSettingsModel();
            model.CloudConfiguration = new CloudConfiguration("Key-1", "client-1", "portal.menu.test");
            CloudTestResult tested = null;
            // Keeps only the result of the test; the flag passed with it is ignored.
            model.OnDSSTestResultUpdate += (result, both) => tested = result;
            model.TestConnectivity(true, true, false);
            Assert.True(TestEnvironment.WaitFor(() => tested != null));
            // The connectivity test of these credentials succeeds.
            Assert.Equal(TestStatus.SUCCESS, tested.TestStatus);

            // What the main window sends when the dialog is confirmed.
            bool? saved = null;
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("CLOUD", pipeData.pipeSignalMessageIDs.IDC_MSG_CLOUD_CREDENTIALS_SET,
                DM.getStringCloudCredentialsInfo(model.CloudConfiguration, true), (m, res, ret) => saved = res && ret));
            Assert.True(TestEnvironment.WaitFor(() => saved != null));
            Assert.True(saved.Value);

            CloudConfiguration read = new CloudSettingsModel().CloudConfiguration;
            // A new model reads the stored settings: the access key comes back empty, and the
            // client id and URL are kept.
            Assert.Equal(new[] { "", "client-1", "portal.menu.test" }, new[] { read.AccessKey, read.ClientId, read.Url });
        }

        [Fact]
        public void CloudDialogShowsTheFieldErrorOfABadUrl()
        {
            TestEnvironment.StartService();
            using (var dialog = new CloudSettingsDialog())
            {
                // The dialog is never shown; validation runs on its model alone.
                dialog.Model.CloudConfiguration = new CloudConfiguration("Key-1", "client-1", "bad url!");
                // A URL with a space and an exclamation mark fails validation.
                Assert.False(dialog.Model.ValidateCloudCredentials());
                ErrorProvider errors = (ErrorProvider)typeof(CloudSettingsDialog).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                // The error provider puts the URL message on the URL text box.
                Assert.Equal("Please enter a valid Url", errors.GetError(dialog.Controls.Find("textBoxUrl", true).Single()));
            }
        }

        [Fact]
        public void ParserHelpButtonInTheTitleBarOpensTheHelp()
        {
            using (var dialog = new AddEditPaserDialog())
                Drive(dialog, () =>
                {
                    Button help = Find<Button>(dialog, "buttonHelp");
                    // The help button must lie inside its parent's client area.
                    Assert.True(Ui(help, () => help.Parent.ClientRectangle.Contains(help.Bounds)));
                    Click(dialog, "buttonHelp");
                    // Clicking help opens the parser help window.
                    WaitForDialog<SyslogParserHelp>(dialog);
                });
        }

        [Fact]
        public void DialogOpensAtTheSamePlaceEachTime()
        {
            using (var main = new Form())
            {
                // A form is shown first, so that an open window exists while each dialog opens.
                main.Show();
                Func<Point> opened = () =>
                {
                    using (var dialog = new MessageDlg("Delete", "Delete it?", "", MessageDlgButtons.OK))
                    {
                        Point at = Point.Empty;
                        // Records where the dialog is placed when it is shown.
                        dialog.Shown += (s, e) => at = dialog.Location;
                        GuiCoreTests.ShowAndClick(dialog, "buttonOK");
                        return at;
                    }
                };
                // Two openings of the same dialog land at the same point.
                Assert.Equal(opened(), opened());
            }
        }
    }
}
