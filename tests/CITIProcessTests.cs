/*
 * Drives the CITI process through its form, its tool bar and its adapter, and checks the values
 * that reach the parameter row, the files written under the session folder and the errors
 * reported. Type and Click stand in for the user: Type pushes a value through the control's
 * binding, and Click presses a tool bar command by its text. Showing the form is what runs OnLoad,
 * which loads the transaction and binds the controls, so Open shows it before returning.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Core;
using Ice.Lib.App;
using Xunit;

// Each test opens the process as the example does: Launch on a session folder of its own. ExceptionBox
// writes the errors it reports to standard error, which the tests read.
public class CITIProcessTests : IDisposable
{
    /// <summary>
    /// A fresh random folder per test keeps task numbers, saved defaults and output files from
    /// carrying over between tests.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly StringWriter errors = new StringWriter();

    public CITIProcessTests()
    {
        Console.SetError(errors);
    }

    public void Dispose()
    {
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    Form Open(long agentSchedNum = 0, int agentTaskNum = 0)
    {
        Form form = new Launch().Open(new Session(folder), agentSchedNum, agentTaskNum);
        form.Show();
        return form;
    }

    static Control Find(Form form, string name)
    {
        return form.Controls.Find(name, true).Single();
    }

    static DataRow Row(Form form)
    {
        // The row is reached through the period box's binding, whose DataSource is the view that
        // the base form bound it to.
        return ((DataView)Find(form, "txtPeriod").DataBindings[0].DataSource)[0].Row;
    }

    /// <summary>Sets the control's value and leaves it, as a user would.</summary>
    static void Type(Form form, string name, object value)
    {
        Control control = Find(form, name);
        if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
        else if (control is ComboBox) ((ComboBox)control).SelectedValue = value;
        else control.Text = (string)value;
        // WriteValue puts the value into the row at once, which is what triggers the period check;
        // each branch sets the property that kind of control is bound by.
        control.DataBindings[0].WriteValue();
    }

    static void Click(Form form, string command)
    {
        // PerformClick goes through EpiBaseForm.Run, so the focused control's value is committed
        // before the command and an exception is reported to standard error instead of thrown.
        form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == command).PerformClick();
    }

    static AGTaxOutputProcessAdapter Connect(Launch launch)
    {
        AGTaxOutputProcessAdapter adapter = new AGTaxOutputProcessAdapter(launch);
        adapter.BOConnect();
        return adapter;
    }

    [Fact]
    public void Open_ShowsNewParameters_AndTypedValueReachesRow()
    {
        Form form = Open();
        Assert.Equal("", Find(form, "txtPeriod").Text);
        Assert.Equal("0", Find(form, "txtMinimumAmount").Text);
        Assert.Equal("Now", Find(form, "cboSchedule").Text);
        Assert.Equal("CITI", Row(form)["ProcessType"]);

        Type(form, "txtFilename", "out.xml");
        Type(form, "txtMinimumAmount", "12.5");
        Assert.Equal("out.xml", Row(form)["FileName"]);
        Assert.Equal(12.5m, Row(form)["MinimumAmount"]);
    }

    [Fact]
    public void BOConnect_WithoutSession_Throws()
    {
        Assert.Throws<ApplicationException>(() => new AGTaxOutputProcessAdapter(new object()).BOConnect());
        // A plain object is no launch, and a Launch that was never opened has a null Session,
        // since Open is where EpiBaseLaunch sets it; both must fail at connect time.
        Assert.Throws<ApplicationException>(() => new AGTaxOutputProcessAdapter(new Launch()).BOConnect());
    }

    [Fact]
    public void PeriodChange_GoodPasses_BadIsReported_NoCallAfterClose()
    {
        Form form = Open();
        Type(form, "txtPeriod", "03/2026");
        Assert.Equal("", errors.ToString());
        Assert.Equal("03/2026", Row(form)["Period"]);

        Type(form, "txtPeriod", "13/2026");
        Assert.Contains("13/2026", errors.ToString());

        DataRow row = Row(form);
        form.Close();
        errors.GetStringBuilder().Clear();
        // Closing the form disposes the transaction; a bad period written to the row afterwards
        // must report nothing.
        row["Period"] = "13/2026";
        Assert.Equal("", errors.ToString());
    }

    [Fact]
    public void Submit_WritesFileWithTypedValues()
    {
        Form form = Open();
        Type(form, "txtPeriod", "03/2026");
        Type(form, "txtFilename", "citi.xml");
        Type(form, "txtMinimumAmount", "150.5");
        CheckBox ncSalesRecord = (CheckBox)Find(form, "chkNCSalesRecord");
        ncSalesRecord.Focus();
        ncSalesRecord.Checked = true; // not left: Submit commits it
        Click(form, "Submit");

        Erp.Proc.AGTaxOutputDataSet written = new Erp.Proc.AGTaxOutputDataSet();
        written.ReadXml(Path.Combine(folder, "citi.xml"));
        DataRow row = written.AGTaxOutputParam.Rows[0];
        Assert.Equal("03/2026", row["Period"]);
        Assert.Equal(150.5m, row["MinimumAmount"]);
        Assert.Equal(true, row["NCSalesRecord"]);
    }

    [Fact]
    public void Submit_WithoutFileName_IsReported_AndWritesNothing()
    {
        Form form = Open();
        Type(form, "txtPeriod", "03/2026");
        Click(form, "Submit");
        Assert.Contains("File Name", errors.ToString());
        // The folder may not exist at all, since PathOf creates it only when a file path is asked
        // for; either way it must hold no file.
        Assert.False(Directory.Exists(folder) && Directory.EnumerateFiles(folder).Any());
    }

    [Fact]
    public void SubmitOnSchedule_StoresTask_WhichReopens()
    {
        Form form = Open();
        Type(form, "txtPeriod", "04/2026");
        Type(form, "txtFilename", "daily.xml");
        Type(form, "cboSchedule", 1);
        Type(form, "chkRecurring", true);
        // Schedule 1 hands the parameters to the agent instead of running, so no output file
        // appears; task number 0 makes the stub take the first free number, 1 in this fresh
        // folder.
        Click(form, "Submit");
        form.Close();
        Assert.False(File.Exists(Path.Combine(folder, "daily.xml")));

        Form task = Open(1, 1);
        Assert.Equal("04/2026", Find(task, "txtPeriod").Text);
        Assert.Equal("Daily", Find(task, "cboSchedule").Text);
        Assert.True(((CheckBox)Find(task, "chkRecurring")).Checked);
        Assert.Equal("", errors.ToString());

        Open(1, 2);
        Assert.Contains("no task 2", errors.ToString());
    }

    [Fact]
    public void Adapter_AgentParamsLoadIntoEmpty_EmptyFetchKeepsRows_BadPeriodReturnsFalse_TokenList()
    {
        Launch launch = new Launch();
        launch.Open(new Session(folder));
        AGTaxOutputProcessAdapter adapter = Connect(launch);
        adapter.GetNewParameters();
        adapter.ProcData.AGTaxOutputParam.Rows[0]["Period"] = "05/2026";
        adapter.SubmitToAgent("SystemTaskAgent", 1, 0);
        adapter.clearData();
        // Both submits pass task number 0: the first stores task 1 and the second, after
        // clearData, task 2.
        adapter.SubmitToAgent("SystemTaskAgent", 1, 0);

        AGTaxOutputProcessAdapter fresh = Connect(launch);
        fresh.GetParamsFromAgent("SystemTaskAgent", 1, 1);
        Assert.Equal("05/2026", fresh.ProcData.AGTaxOutputParam.Rows[0]["Period"]);
        fresh.GetParamsFromAgent("SystemTaskAgent", 1, 2);
        Assert.Equal("05/2026", fresh.ProcData.AGTaxOutputParam.Rows[0]["Period"]);

        Assert.False(fresh.OnPeriodChanged("2026-05"));
        Assert.Contains("Today", fresh.GetTokenList("Date").Split('~'));
        Assert.Equal("", fresh.GetTokenList("Unknown"));
    }

    [Fact]
    public void SaveDefaults_ClearAndReopenShowThem()
    {
        Form form = Open();
        Type(form, "txtPeriod", "06/2026");
        Click(form, "Clear");
        Assert.Equal("", Find(form, "txtPeriod").Text);

        Type(form, "txtPeriod", "06/2026");
        Type(form, "txtFilename", "defaults.xml");
        Click(form, "Save Defaults");
        Type(form, "txtPeriod", "07/2026");
        Click(form, "Clear");
        // Clear asks for new parameters, which now loads the saved defaults of the CITI process
        // type, so 07/2026 gives way to 06/2026.
        Assert.Equal("06/2026", Find(form, "txtPeriod").Text);
        form.Close();

        Form again = Open();
        Assert.Equal("06/2026", Find(again, "txtPeriod").Text);
        Assert.Equal("defaults.xml", Find(again, "txtFilename").Text);
    }
}
