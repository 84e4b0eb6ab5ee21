// Stand-in for the host client framework (Ice.Lib.Framework, Ice.Lib.ExceptionBox, Ice.Core.Session): the
// launch, the procedure transaction and the base form that the host gives a process, with only the
// members that src/ calls, a tool bar with the host's commands, and one stand-in task agent.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Core
{
    /// <summary>The host's session; here it names the folder where the application server stand-in keeps its files.</summary>
    public class Session
    {
        public Session(string folder)
        {
            Folder = folder;
        }

        public string Folder { get; }
    }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        /// <summary>Writes the message to standard error, and shows it in a box where a message loop runs.</summary>
        public static void Show(Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
            if (Application.MessageLoop)
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>The resource texts are the host's: the key itself is returned.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    public class EpiDataView
    {
        public DataView dataView;
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiProcedureTrans lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>The host's part: opens the process on a session; on a task stored on the agent when agentTaskNum is not 0.</summary>
        public EpiBaseForm Open(Ice.Core.Session session, long agentSchedNum = 0, int agentTaskNum = 0)
        {
            Session = session;
            InitializeLaunch();
            lForm.agentSchedNum = agentSchedNum;
            lForm.agentTaskNum = agentTaskNum;
            return lForm;
        }
    }

    public abstract class EpiProcedureTrans : ILaunch
    {
        /// <summary>The host's task agent and its schedules; schedule 0 runs the process now.</summary>
        internal const string AgentID = "SystemTaskAgent";
        internal static readonly Dictionary<int, string> AgentSchedules = new Dictionary<int, string> { { 0, "Now" }, { 1, "Daily" } };

        readonly object sender;
        internal readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        protected EpiProcedureTrans(object sender)
        {
            this.sender = sender;
        }

        public object Session
        {
            get { return ((ILaunch)sender).Session; }
        }

        public EpiDataView ReportParmsView { get; private set; }

        public abstract void TransactionLoad();

        protected void PreTransactionLoad(object sender)
        {
            ReportParmsView = new EpiDataView();
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
        {
            view.dataView = table.DefaultView;
            view.dataView.AllowEdit = !readOnly;
            views[name] = view;
        }

        protected internal virtual void OnButtonClick(string EpiBinding)
        {
        }

        /// <summary>Runs the process now, or hands it to the task agent on the chosen schedule.</summary>
        public void RunDirect(string action)
        {
            try
            {
                int agentSchedNum = (int)ReportParmsView.dataView[0]["AgentSchedNum"];
                if (agentSchedNum == 0)
                    adapterRunDirect();
                else
                    adapterSubmitToAgent(AgentID, agentSchedNum, 0);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        public void GetNewParameters()
        {
            if (adapterGetNewParameters())
                adapterGetParamTaskDef();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        protected internal abstract string adapterGetTokenList(string tokenDataType);
        protected internal abstract void adapterRunDirect();
        protected internal abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterClearDataSets();
        protected internal abstract bool adapterGetNewParameters();
        protected internal abstract void adapterGetParamTaskDef();
        protected internal abstract void adapterSaveProcessTask();

        public virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// The host's base form: loads the transaction, binds the Epi controls to its views, offers the
    /// host's commands on a tool bar and disposes the transaction when closed.
    /// </summary>
    public class EpiBaseForm : Form
    {
        readonly EpiProcedureTrans trans;
        readonly ToolStrip toolBar = new ToolStrip();
        readonly List<Binding> bindings = new List<Binding>();
        internal long agentSchedNum;
        internal int agentTaskNum;

        public EpiBaseForm(EpiProcedureTrans trans)
        {
            this.trans = trans;
            toolBar.Items.Add("Submit", null, (s, e) => Run(() => trans.OnButtonClick("ReportParam.Submit")));
            toolBar.Items.Add("Save Defaults", null, (s, e) => Run(trans.adapterSaveProcessTask));
            toolBar.Items.Add("Clear", null, (s, e) => Run(() => { trans.adapterClearDataSets(); trans.GetNewParameters(); }));
            Controls.Add(toolBar);
        }

        /// <summary>
        /// Commits the value in the focused control, as leaving it would (a tool bar button takes no focus),
        /// then runs the command; an error goes to the exception box.
        /// </summary>
        void Run(Action command)
        {
            try
            {
                foreach (Binding binding in bindings.Where(b => b.Control.Focused))
                    binding.WriteValue();
                command();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            toolBar.SendToBack();
            trans.TransactionLoad();
            Bind(Controls);
            if (agentTaskNum != 0)
                Run(() => trans.adapterGetParamsFromAgent(EpiProcedureTrans.AgentID, agentSchedNum, agentTaskNum));
            base.OnLoad(e);
        }

        void Bind(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                IEpiBindable bindable = control as IEpiBindable;
                string[] binding = bindable?.EpiBinding?.Split('.') ?? new string[0];
                EpiDataView view;
                if (binding.Length == 2 && trans.views.TryGetValue(binding[0], out view))
                {
                    if (binding[1] == "AgentSchedNum" && control is ComboBox combo)
                    {
                        combo.DisplayMember = "Value";
                        combo.ValueMember = "Key";
                        combo.DataSource = EpiProcedureTrans.AgentSchedules.ToList();
                    }
                    bindings.Add(control.DataBindings.Add(bindable.BoundProperty, view.dataView, binding[1]));
                }
                Bind(control.Controls);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }
    }
}

// Namespaces that Launch.cs imports: a namespace of a referenced assembly exists only if it holds a type.
namespace Ice.Bpl { class Placeholder { } }
namespace Ice.Lib.Searches { class Placeholder { } }
namespace Ice.UI.FormFunctions { class Placeholder { } }
namespace Ice.BO { class Placeholder { } }
namespace Ice.UIProc { class Placeholder { } }
namespace Ice.Lib.Customization { class Placeholder { } }
namespace Ice.Lib.Reports { class Placeholder { } }
