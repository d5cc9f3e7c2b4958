/*
 * Drives a running IPS server through its COM automation object. Load attaches to the already
 * registered "IPS.Environment" instance, and each button or list handler then makes one or more
 * calls on that shared object. Variables and scripts are listed by name; picking one fills the
 * detail labels and its event list, and picking an event fetches it again by its list position.
 * The handlers keep no state of their own beyond the lists, so the lists must be filled in server
 * order before their events are read.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ips_ole_main
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The single COM proxy used by every handler; it is set once in frmMain_Load and every
        /// handler assumes it is already set.
        /// </summary>
        IPS.Environment ipsenv;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selecting index 0 picks "Boolean", so btnCreateVar_Click gets a valid index by default.
        /// GetActiveObject only attaches to an instance that is already running and throws a
        /// COMException if none is registered.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Init combo box
            cboNewVarType.SelectedIndex = 0;

            // Create environment object
            ipsenv = (IPS.Environment)Marshal.GetActiveObject("IPS.Environment");
        }

        private void btnRunScript_Click(object sender, EventArgs e)
        {
            // The script name is sent as typed; the box starts with "test".
            ipsenv.RunScript(txtScriptName.Text);
        }

        private void btnGetVariables_Click(object sender, EventArgs e)
        {
            string[] Variables;

            // GetVariables returns an object, and the cast assumes it holds a string array.
            Variables = (string[])ipsenv.GetVariables();

            // Clearing before the refill keeps repeated clicks from adding duplicates.
            lstVariables.Items.Clear();

            for (int i = 0; i < Variables.Length; i++)
            {
                lstVariables.Items.Add(Variables[i]);
            }
        }

        private void lstVariables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name;
            double updatetime;
            int count;
            IPS.RVarEvent eventitem;

            // Clearing the list raises this event with index -1, which the range check skips.
            if (lstVariables.SelectedIndex >= 0 && lstVariables.SelectedIndex < lstVariables.Items.Count)
            {
                name = lstVariables.Items[lstVariables.SelectedIndex].ToString();

                // The variable type picks the matching typed Read call. Arrays and unknown types
                // have no reader here, so their value shows "Impossible".
                switch (ipsenv.GetVariableType(name))
                {
                    case IPS.EVarTypes.vtBoolean:
                        lblVarType.Text = "Boolean";
                        // Concatenating with "" turns the bool into "True" or "False".
                        lblVarValue.Text = "" + ipsenv.ReadVarBoolean(name);
                        break;

                    case IPS.EVarTypes.vtInteger:
                        lblVarType.Text = "Integer";
                        lblVarValue.Text = "" + ipsenv.ReadVarInteger(name);
                        break;

                    case IPS.EVarTypes.vtFloat:
                        lblVarType.Text = "Float";
                        lblVarValue.Text = "" + ipsenv.ReadVarFloat(name);
                        break;

                    case IPS.EVarTypes.vtString:
                        lblVarType.Text = "String";
                        lblVarValue.Text = ipsenv.ReadVarString(name);
                        break;

                    case IPS.EVarTypes.vtArray:
                        lblVarType.Text = "Array";
                        lblVarValue.Text = "Impossible";
                        break;

                    case IPS.EVarTypes.vtUnknown:
                        lblVarType.Text = "Unknown";
                        lblVarValue.Text = "Impossible";
                        break;
                }

                updatetime = ipsenv.GetVariableUpdateTime(name);
                // The update time is shown as the raw double, with no date conversion.
                txtVarUpdate.Text = updatetime.ToString();

                // The event list is cleared even when the count is zero, so events of the
                // previously selected variable do not stay on screen.
                lstVarEvents.Items.Clear();

                count = ipsenv.GetVariableEventCount(name);
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Events are fetched by index from 0 to count-1, so list position i
                        // matches server index i, which lstVarEvents_SelectedIndexChanged relies
                        // on.
                        eventitem = ipsenv.GetVariableEventList(name, i);

                        lstVarEvents.Items.Add(eventitem.EventScript);
                    }    
                }
            }           
        }

        private void btnCreateVar_Click(object sender, EventArgs e)
        {
            IPS.EVarTypes type = IPS.EVarTypes.vtBoolean;

            // The cases follow the designer's item order: Boolean, Integer, Float, String. An
            // index outside 0 to 3 leaves the vtBoolean default.
            switch (cboNewVarType.SelectedIndex)
            {
                case 0:
                    type = IPS.EVarTypes.vtBoolean;
                    break;

                case 1:
                    type = IPS.EVarTypes.vtInteger;
                    break;

                case 2:
                    type = IPS.EVarTypes.vtFloat;
                    break;

                case 3:
                    type = IPS.EVarTypes.vtString;
                    break;
            }

            ipsenv.CreateVariable(txtNewVarName.Text, type);
        }

        private void btnDelVar_Click(object sender, EventArgs e)
        {
            // Deletes by the typed name, not the selection, and lstVariables is not refreshed
            // afterwards.
            ipsenv.DeleteVariable(txtDelVarName.Text);
        }

        private void btnGetScripts_Click(object sender, EventArgs e)
        {
            string[] Scripts;

            // As with GetVariables, the cast assumes the server returns a string array.
            Scripts = (string[])ipsenv.GetScriptList();
            
            lstScripts.Items.Clear();

            for (int i = 0; i < Scripts.Length; i++)
            {
                lstScripts.Items.Add(Scripts[i]); 
            }
        }

        private void lstScripts_SelectedIndexChanged(object sender, EventArgs e)
        {
            int count;
            IPS.RScriptEvent eventitem;
            // Both start at zero because C# requires a ref argument to be assigned before the
            // call.
            int interval = 0;
            double lastrun = 0;

            lstScriptEvents.Items.Clear();

            // SelectedIndexChanged also fires with -1 when Items.Clear() empties lstScripts, so only a
            // real selection is read. Its name is read again for each server call below.
            if (lstScripts.SelectedIndex < 0)
            {
                return;
            }

            count = ipsenv.GetScriptEventCount(lstScripts.SelectedItem.ToString());

            if (count > 0)
            {
                for (int i=0; i<count; i++)
                {
                    eventitem = ipsenv.GetScriptEventList(lstScripts.SelectedItem.ToString(), i);

                    lstScriptEvents.Items.Add(eventitem.VarName);
                }
            }

            // GetScriptTimer returns the interval and last run time through its two ref
            // parameters.
            ipsenv.GetScriptTimer(lstScripts.SelectedItem.ToString(), ref interval, ref lastrun);
            lblScriptInterval.Text = "" + interval;
            lblScriptLastRun.Text = "" + lastrun;
            lblScriptFilename.Text = ipsenv.GetScriptFilename(lstScripts.SelectedItem.ToString());
        }

        private void lstScriptEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            IPS.RScriptEvent eventitem;

            // The position in lstScriptEvents equals the server's event index, because the list
            // was filled in order from 0 to count-1. Either list can be left without a selection.
            if (lstScripts.SelectedIndex < 0 || lstScriptEvents.SelectedIndex < 0)
            {
                return;
            }

            // The event is fetched again from the server rather than cached from the fill in
            // lstScripts_SelectedIndexChanged.
            eventitem = ipsenv.GetScriptEventList(lstScripts.SelectedItem.ToString(), lstScriptEvents.SelectedIndex);

            lblEventType.Text = eventitem.VarEvent.EventType.ToString();

            switch (eventitem.VarType)
            {
                case IPS.EVarTypes.vtBoolean:
                    // EventTrigger is a boxed object that need not hold the VarType's own type (Add
                    // stores an int), so it is converted to that type rather than unboxed.
                    lblEventTrigger.Text = "" + Convert.ToBoolean(eventitem.VarEvent.EventTrigger);
                    break;

                case IPS.EVarTypes.vtInteger:
                    // This cast is an unbox, so it succeeds only when EventTrigger holds an Int32.
                    // A boxed long or double throws InvalidCastException.
                    lblEventTrigger.Text = "" + (int)eventitem.VarEvent.EventTrigger;
                    break;

                case IPS.EVarTypes.vtFloat:
                    lblEventTrigger.Text = "" + Convert.ToDouble(eventitem.VarEvent.EventTrigger);
                    break;

                case IPS.EVarTypes.vtString:
                    lblEventTrigger.Text = Convert.ToString(eventitem.VarEvent.EventTrigger);
                    break;

                case IPS.EVarTypes.vtArray:
                    lblEventTrigger.Text = "Impossible";
                    break;

                case IPS.EVarTypes.vtUnknown:
                    lblEventTrigger.Text = "Impossible";
                    break;
            }
        }

        private void lstVarEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            IPS.RVarEvent eventitem;

            // The position in lstVarEvents equals the event index passed to GetVariableEventList,
            // because the list was filled in that order. Either list can be left without a selection.
            if (lstVariables.SelectedIndex < 0 || lstVarEvents.SelectedIndex < 0)
            {
                return;
            }

            eventitem = ipsenv.GetVariableEventList(lstVariables.SelectedItem.ToString(), lstVarEvents.SelectedIndex);

            lblEventTypeVar.Text = eventitem.EventType.ToString();

            // The variable type is asked from the server again rather than read back from
            // lblVarType.
            switch (ipsenv.GetVariableType(lstVariables.SelectedItem.ToString()))
            {
                case IPS.EVarTypes.vtBoolean:
                    lblEventTriggerVar.Text = "" + Convert.ToBoolean(eventitem.EventTrigger);
                    break;

                case IPS.EVarTypes.vtInteger:
                    // Same unbox rule as for script events: only an Int32 trigger converts here.
                    lblEventTriggerVar.Text = "" + (int)eventitem.EventTrigger;
                    break;

                case IPS.EVarTypes.vtFloat:
                    lblEventTriggerVar.Text = "" + Convert.ToDouble(eventitem.EventTrigger);
                    break;

                case IPS.EVarTypes.vtString:
                    lblEventTriggerVar.Text = Convert.ToString(eventitem.EventTrigger);
                    break;

                case IPS.EVarTypes.vtArray:
                    lblEventTriggerVar.Text = "Impossible";
                    break;

                case IPS.EVarTypes.vtUnknown:
                    lblEventTriggerVar.Text = "Impossible";
                    break;
            }
        }

        /// <summary>
        /// Deletes the selected variable event. UnregisterVariableEvent takes the event record
        /// rather than an index, so the record is fetched first by list position. lstVarEvents is
        /// not refreshed afterwards.
        /// </summary>
        private void btnEventDelete_Click(object sender, EventArgs e)
        {
            IPS.RVarEvent eventitem;

            if (lstVariables.SelectedIndex < 0 || lstVarEvents.SelectedIndex < 0)
            {
                return;
            }

            eventitem = ipsenv.GetVariableEventList(lstVariables.SelectedItem.ToString(), lstVarEvents.SelectedIndex);

            ipsenv.UnregisterVariableEvent(lstVariables.SelectedItem.ToString(), eventitem);
        }

        /// <summary>
        /// Registers a fixed event on the selected variable: it runs the script "test" on a change,
        /// with the trigger value 5.
        /// </summary>
        private void btnEventAdd_Click(object sender, EventArgs e)
        {
            IPS.RVarEvent eventitem;

            eventitem.EventScript = "test";
            eventitem.EventType = IPS.EVarEventTypes.vtChanged;
            // The int 5 is boxed into EventTrigger. That is why the Boolean and Float readers
            // convert the trigger instead of unboxing it.
            eventitem.EventTrigger = 5;

            if (lstVariables.SelectedIndex < 0)
            {
                return;
            }

            ipsenv.RegisterVariableEvent(lstVariables.SelectedItem.ToString(), eventitem);
        }

        private void btnSetInterval_Click(object sender, EventArgs e)
        {
            int interval;

            // Text that is not a whole number in the Int32 range, or no selected script, leaves the
            // interval as it was.
            if (!int.TryParse(txtInterval.Text, out interval) || lstScripts.SelectedIndex < 0)
            {
                return;
            }

            // Any Int32 is passed, including zero and negative values, because no range check is
            // made here.
            ipsenv.SetScriptTimer(lstScripts.SelectedItem.ToString(), interval);
        }

        private void btnAddScript_Click(object sender, EventArgs e)
        {
            // Registers a fixed script name with a fixed file name. lstScripts shows it only after
            // GetScripts is clicked again.
            ipsenv.RegisterScript("hallowelt", "myfile.php");
        }

        private void btnDelScript_Click(object sender, EventArgs e)
        {
            // Unregisters the same fixed name that btnAddScript_Click registers.
            ipsenv.UnregisterScript("hallowelt");
        }
    }
}
