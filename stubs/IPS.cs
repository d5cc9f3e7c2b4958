// Stand-in for the IPS automation server, not the server itself: frmMain attaches to its running
// IPS.Environment through COM, which is not to be had here. This one keeps the variables, their
// events and the scripts in memory, and runs no script engine.
using System;
using System.Collections.Generic;

namespace IPS
{
    public enum EVarTypes { vtBoolean, vtInteger, vtFloat, vtString, vtArray, vtUnknown }

    public enum EVarEventTypes { vtChanged }

    public struct RVarEvent
    {
        public string EventScript;
        public EVarEventTypes EventType;
        public object EventTrigger;
    }

    public struct RScriptEvent
    {
        public string VarName;
        public EVarTypes VarType;
        public RVarEvent VarEvent;
    }

    public class Environment
    {
        class Variable
        {
            public EVarTypes Type;
            public object Value;
            public double UpdateTime;
            public List<RVarEvent> Events = new List<RVarEvent>();
        }

        class Script
        {
            public string Filename;
            public int Interval;
            public double LastRun;
        }

        // The value a new variable holds, by its type.
        static readonly Dictionary<EVarTypes, object> emptyvalues = new Dictionary<EVarTypes, object>
        {
            { EVarTypes.vtBoolean, false },
            { EVarTypes.vtInteger, 0 },
            { EVarTypes.vtFloat, 0.0 },
            { EVarTypes.vtString, "" }
        };

        readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>();
        readonly Dictionary<string, Script> scripts = new Dictionary<string, Script>();

        public Environment()
        {
            RegisterScript("test", "test.php");
        }

        public void CreateVariable(string name, EVarTypes type)
        {
            variables.Add(name, new Variable { Type = type, Value = emptyvalues[type], UpdateTime = DateTime.Now.ToOADate() });
        }

        public void DeleteVariable(string name)
        {
            variables.Remove(name);
        }

        public object GetVariables()
        {
            return new List<string>(variables.Keys).ToArray();
        }

        public EVarTypes GetVariableType(string name)
        {
            return variables[name].Type;
        }

        public bool ReadVarBoolean(string name)
        {
            return (bool)variables[name].Value;
        }

        public int ReadVarInteger(string name)
        {
            return (int)variables[name].Value;
        }

        public double ReadVarFloat(string name)
        {
            return (double)variables[name].Value;
        }

        public string ReadVarString(string name)
        {
            return (string)variables[name].Value;
        }

        public double GetVariableUpdateTime(string name)
        {
            return variables[name].UpdateTime;
        }

        public void RegisterVariableEvent(string name, RVarEvent eventitem)
        {
            variables[name].Events.Add(eventitem);
        }

        public void UnregisterVariableEvent(string name, RVarEvent eventitem)
        {
            variables[name].Events.Remove(eventitem);
        }

        public int GetVariableEventCount(string name)
        {
            return variables[name].Events.Count;
        }

        public RVarEvent GetVariableEventList(string name, int index)
        {
            return variables[name].Events[index];
        }

        public void RegisterScript(string name, string filename)
        {
            scripts.Add(name, new Script { Filename = filename });
        }

        public void UnregisterScript(string name)
        {
            scripts.Remove(name);
        }

        public object GetScriptList()
        {
            return new List<string>(scripts.Keys).ToArray();
        }

        public string GetScriptFilename(string name)
        {
            return scripts[name].Filename;
        }

        // The variables' events that run the script, in the order of the variables and their events.
        List<RScriptEvent> ScriptEvents(string script)
        {
            List<RScriptEvent> events = new List<RScriptEvent>();

            foreach (KeyValuePair<string, Variable> variable in variables)
            {
                foreach (RVarEvent eventitem in variable.Value.Events)
                {
                    if (eventitem.EventScript == script)
                    {
                        events.Add(new RScriptEvent { VarName = variable.Key, VarType = variable.Value.Type, VarEvent = eventitem });
                    }
                }
            }
            return events;
        }

        public int GetScriptEventCount(string script)
        {
            return ScriptEvents(script).Count;
        }

        public RScriptEvent GetScriptEventList(string script, int index)
        {
            return ScriptEvents(script)[index];
        }

        public void SetScriptTimer(string name, int interval)
        {
            scripts[name].Interval = interval;
        }

        public void GetScriptTimer(string name, ref int interval, ref double lastrun)
        {
            interval = scripts[name].Interval;
            lastrun = scripts[name].LastRun;
        }

        public void RunScript(string name)
        {
            // No script engine runs here: the run is only recorded as the script's last run.
            scripts[name].LastRun = DateTime.Now.ToOADate();
        }
    }
}
