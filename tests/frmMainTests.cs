/*
 * Drives frmMain through its controls by name, as a user would: it types into text boxes, picks
 * combo and list entries and clicks buttons, then reads back label texts and list items. xUnit
 * creates a fresh instance, and so a fresh shown window, for each test and disposes it afterwards.
 * After a change, the tests click the matching Get button and select the entry again before
 * reading details, so the labels show the server's current state. An exception thrown by a click
 * handler comes out of PerformClick and fails the test, and the last test relies on this.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ips_ole_main;
using Xunit;

namespace ips_ole_main.Tests
{
    // Each test drives the window as Program starts it. Every form attaches to the one running
    // server, so each test uses names of its own and leaves the scripts as it found them.
    public class frmMainTests : IDisposable
    {
        readonly frmMain form = new frmMain();

        /// <summary>
        /// Showing the form lets its buttons be selected. PerformClick raises Click only on a
        /// button that can be selected, so without this the clicks would do nothing.
        /// </summary>
        public frmMainTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches only the form's direct children by Name and gives null for a name not found
        /// there, so a control nested inside a container would be missed.
        /// </summary>
        Control Find(string name)
        {
            return form.Controls[name];
        }

        void Click(string name)
        {
            ((Button)Find(name)).PerformClick();
        }

        /// <summary>
        /// Sets Text directly, which raises TextChanged but no key events.
        /// </summary>
        void Type(string name, string text)
        {
            Find(name).Text = text;
        }

        string[] Items(string name)
        {
            return ((ListBox)Find(name)).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>
        /// IndexOf gives -1 for an item that is absent, and that clears the selection instead of
        /// failing.
        /// </summary>
        void Select(string name, string item)
        {
            ListBox list = (ListBox)Find(name);
            list.SelectedIndex = list.Items.IndexOf(item);
        }

        // Create Variable with the type at that position of the type list, then GetVariables and select it.
        void CreateAndSelect(string name, int typeindex)
        {
            // The type indexes follow the combo's order as the type tests use it: 0 Boolean, 1
            // Integer, 2 Float, 3 String.
            Type("txtNewVarName", name);
            ((ComboBox)Find("cboNewVarType")).SelectedIndex = typeindex;
            Click("btnCreateVar");
            Click("btnGetVariables");
            Select("lstVariables", name);
        }

        /// <summary>
        /// Fetches the variable list again and reselects the name, so the type, value and event
        /// list shown reflect the last change.
        /// </summary>
        void Reselect(string name)
        {
            Click("btnGetVariables");
            Select("lstVariables", name);
        }

        void SelectScript(string name)
        {
            Click("btnGetScripts");
            Select("lstScripts", name);
        }

        [Fact]
        public void Start_ShowsBooleanAndAttachesToTheServer()
        {
            Assert.Equal("Boolean", Find("cboNewVarType").Text);
            Click("btnGetScripts");
            Assert.Contains("test", Items("lstScripts"));
        }

        [Fact]
        public void RunScript_RecordsTheLastRun()
        {
            Type("txtScriptName", "test");
            Click("btnRunScript");
            SelectScript("test");
            // LastRun starts at 0, and a run stores the current time as an OLE Automation date, so
            // a value above 0 shows that the run was recorded.
            Assert.True(double.Parse(Find("lblScriptLastRun").Text) > 0);
        }

        [Fact]
        public void GetVariables_ListsTheVariables()
        {
            Type("txtNewVarName", "listed");
            Click("btnCreateVar");
            Click("btnGetVariables");
            Assert.Contains("listed", Items("lstVariables"));
        }

        [Fact]
        public void SelectingAVariable_ShowsTypeValueUpdateTimeAndEvents()
        {
            CreateAndSelect("shown", 1);
            Click("btnEventAdd");
            // The event list is read after reselecting so that it includes the event just added.
            Reselect("shown");
            Assert.Equal("Integer", Find("lblVarType").Text);
            Assert.Equal("0", Find("lblVarValue").Text);
            // The update time is an OLE Automation date counted in days. The range allows one
            // minute between creating the variable and this check.
            Assert.InRange(double.Parse(Find("txtVarUpdate").Text), DateTime.Now.AddMinutes(-1).ToOADate(), DateTime.Now.ToOADate());
            Assert.Equal(new[] { "test" }, Items("lstVarEvents"));
        }

        [Fact]
        public void CreateVariable_CreatesTheTypePicked()
        {
            string[] types = { "Boolean", "Integer", "Float", "String" };
            // A float of 0.0 prints as "0", and a new string variable is empty.
            string[] values = { "False", "0", "0", "" };
            for (int i = 0; i < types.Length; i++)
            {
                CreateAndSelect("created" + i, i);
                Assert.Equal(types[i], Find("lblVarType").Text);
                Assert.Equal(values[i], Find("lblVarValue").Text);
            }
        }

        [Fact]
        public void DeleteVariable_TakesItOffTheList()
        {
            Type("txtNewVarName", "deleted");
            Click("btnCreateVar");
            Type("txtDelVarName", "deleted");
            Click("btnDelVar");
            Click("btnGetVariables");
            Assert.DoesNotContain("deleted", Items("lstVariables"));
        }

        [Fact]
        public void AddEvent_AddsAnEventToTheSelectedVariable()
        {
            // No variable is selected on a new form, so this click is expected to add no event to
            // any variable.
            Click("btnEventAdd");
            CreateAndSelect("added", 1);
            Click("btnEventAdd");
            // Two clicks give two equal events, and the two "test" entries show that duplicates
            // are kept.
            Click("btnEventAdd");
            Reselect("added");
            Assert.Equal(new[] { "test", "test" }, Items("lstVarEvents"));
        }

        [Fact]
        public void SelectingAVariableEvent_ShowsTypeAndTriggerInTheVariablesType()
        {
            // The trigger is expected to be True for a Boolean and 5 for each of the other three
            // types.
            string[] triggers = { "True", "5", "5", "5" };
            for (int i = 0; i < triggers.Length; i++)
            {
                CreateAndSelect("triggered" + i, i);
                Click("btnEventAdd");
                Reselect("triggered" + i);
                ((ListBox)Find("lstVarEvents")).SelectedIndex = 0;
                Assert.Equal("vtChanged", Find("lblEventTypeVar").Text);
                Assert.Equal(triggers[i], Find("lblEventTriggerVar").Text);
                ((ListBox)Find("lstVarEvents")).SelectedIndex = -1;
            }
        }

        [Fact]
        public void DeleteEvent_DeletesOnlyTheSelectedVariablesEvent()
        {
            CreateAndSelect("kept", 1);
            Click("btnEventAdd");
            CreateAndSelect("unregistered", 1);
            Click("btnEventAdd");
            Reselect("unregistered");
            // This click comes while no event is selected, before index 0 is selected below.
            Click("btnEventDelete");
            ((ListBox)Find("lstVarEvents")).SelectedIndex = 0;
            // Both variables hold equal events, so checking "kept" afterwards shows that the
            // delete reached only the selected variable.
            Click("btnEventDelete");
            Reselect("unregistered");
            Assert.Empty(Items("lstVarEvents"));
            Reselect("kept");
            Assert.Equal(new[] { "test" }, Items("lstVarEvents"));
            ((ListBox)Find("lstVariables")).SelectedIndex = -1;
            // With no variable selected, this click must not throw, because an exception would
            // fail the test.
            Click("btnEventDelete");
        }

        [Fact]
        public void GetScripts_ListsTheScripts()
        {
            Click("btnAddScript");
            Click("btnGetScripts");
            // Deleting hallowelt after the list is fetched leaves the shown list as fetched and
            // puts the server's scripts back as the test found them.
            Click("btnDelScript");
            Assert.Equal(new[] { "test", "hallowelt" }, Items("lstScripts"));
        }

        [Fact]
        public void SelectingAScript_ListsEventVariablesAndShowsIntervalLastRunAndFile()
        {
            CreateAndSelect("watched", 2);
            Click("btnEventAdd");
            SelectScript("test");
            Assert.Contains("watched", Items("lstScriptEvents"));
            Assert.Equal("test.php", Find("lblScriptFilename").Text);

            Click("btnAddScript");
            SelectScript("hallowelt");
            // Deleting at once puts the server's scripts back. The assertions below read what
            // selecting hallowelt displayed.
            Click("btnDelScript");
            Assert.Empty(Items("lstScriptEvents"));
            // The new script has had no interval set and has never run, so both labels show 0.
            Assert.Equal("0", Find("lblScriptInterval").Text);
            Assert.Equal("0", Find("lblScriptLastRun").Text);
            Assert.Equal("myfile.php", Find("lblScriptFilename").Text);
            ((ListBox)Find("lstScripts")).SelectedIndex = -1;
        }

        [Fact]
        public void SelectingAScriptEvent_ShowsTypeAndTrigger()
        {
            CreateAndSelect("scripted", 3);
            Click("btnEventAdd");
            SelectScript("test");
            Select("lstScriptEvents", "scripted");
            Assert.Equal("vtChanged", Find("lblEventType").Text);
            // A string variable's event shows the trigger 5, as for integers and floats.
            Assert.Equal("5", Find("lblEventTrigger").Text);
            ((ListBox)Find("lstScriptEvents")).SelectedIndex = -1;
        }

        [Fact]
        public void SetInterval_SetsTheSelectedScriptsInterval()
        {
            SelectScript("test");
            Type("txtInterval", "30");
            Click("btnSetInterval");
            SelectScript("test");
            Assert.Equal("30", Find("lblScriptInterval").Text);
        }

        [Fact]
        public void SetInterval_LeavesTheIntervalOnTextThatIsNoWholeNumberOrWithNoScript()
        {
            SelectScript("test");
            Type("txtInterval", "12");
            Click("btnSetInterval");
            // Text that is not a whole number, and a click with no script selected, must both
            // leave the interval at 12.
            Type("txtInterval", "soon");
            Click("btnSetInterval");
            ((ListBox)Find("lstScripts")).SelectedIndex = -1;
            Type("txtInterval", "40");
            Click("btnSetInterval");
            SelectScript("test");
            Assert.Equal("12", Find("lblScriptInterval").Text);
        }

        [Fact]
        public void AddScript_RegistersHallowelt()
        {
            Click("btnAddScript");
            SelectScript("hallowelt");
            Click("btnDelScript");
            Assert.Equal("myfile.php", Find("lblScriptFilename").Text);
        }

        [Fact]
        public void DelScript_RemovesHallowelt()
        {
            Click("btnAddScript");
            Click("btnDelScript");
            Click("btnGetScripts");
            Assert.DoesNotContain("hallowelt", Items("lstScripts"));
        }

        [Fact]
        public void SelectingAVariableWithoutEvents_EmptiesTheEventList()
        {
            // "quiet" is selected right after "busy", whose event list was filled, so an empty
            // list proves the list is cleared on selection rather than kept.
            CreateAndSelect("busy", 1);
            Click("btnEventAdd");
            Reselect("busy");
            CreateAndSelect("quiet", 1);
            Assert.Empty(Items("lstVarEvents"));
        }

        [Fact]
        public void CreateVariable_ThrowsOnANameThatIsTaken()
        {
            Type("txtNewVarName", "taken");
            Click("btnCreateVar");
            // The server stores variables by name with Dictionary.Add, so a second create under
            // the same name throws ArgumentException, which comes out of PerformClick.
            Assert.Throws<ArgumentException>(() => Click("btnCreateVar"));
        }
    }
}
