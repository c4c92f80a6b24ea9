// Runs a test on a Windows Forms thread: a fresh ameba.db in a temporary folder (written from the
// bundled resource, as Program.Main does), the program's static state reset, MainForm opened as the
// program opens it, and every modal dialog (alerts, file dialogs) answered by the test's handler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;

static class Ui
{
    public static readonly List<string> Alerts = new List<string>();
    // Answers a dialog that is not a message box; returns true when it handled it.
    public static Func<Form, bool> OnDialog;
    // The answer given to a Yes/No message box.
    public static DialogResult Answer = DialogResult.Yes;
    // The last handler a test clicked, named when a test hangs.
    static string Last;

    static SynchronizationContext ui;
    // Exceptions thrown on the form's thread outside a test body (async void handlers).
    public static readonly List<Exception> Errors = new List<Exception>();

    // One Windows Forms thread serves every test, as one program's thread would.
    static void start()
    {
        if (ui != null) return;
        var ready = new ManualResetEvent(false);
        var thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ui = SynchronizationContext.Current;
            var watcher = new System.Windows.Forms.Timer { Interval = 100 };
            watcher.Tick += (s, e) => answerDialogs();
            watcher.Start();
            Application.ThreadException += (s, e) => { Errors.Add(e.Exception); };
            ready.Set();
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.WaitOne();
    }

    public static void Run(Func<MainForm, Task> body, bool openForm = true)
    {
        start();
        var dir = Path.Combine(Path.GetTempPath(), "amebatest-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        File.WriteAllBytes("./ameba.db", AmebaBest.Properties.Resources.amebadb);
        Directory.CreateDirectory(Application.StartupPath + "/log");
        Alerts.Clear();
        OnDialog = null;
        Answer = DialogResult.Yes;
        Last = null;
        MainForm.cookies = null;
        AmebaCommon.Login.current_id = "";
        Exception error = null;
        var finished = new ManualResetEvent(false);
        ui.Post(async _ =>
        {
            MainForm form = null;
            try
            {
                if (openForm)
                {
                    form = new MainForm();
                    form.Show();
                    // MainForm_Load awaits the categories and the ready page.
                    await Until(() => Errors.Count > 0 || form.cbExtractionCategory.Items.Count > 0 && MainForm.CategoryID != null, 30);
                }
                await body(form);
            }
            catch (Exception e) { error = e; }
            finally
            {
                if (error == null && Errors.Count > 0) { error = Errors[0]; }
                Errors.Clear();
                if (form != null) { form.Dispose(); }
                finished.Set();
            }
        }, null);
        if (!finished.WaitOne(TimeSpan.FromMinutes(2))) { throw new TimeoutException("UI test did not end after " + Last); }
        if (error != null) { throw new Exception(error.Message, error); }
    }

    static void answerDialogs()
    {
        foreach (Form f in new List<Form>(EnumerateForms()))
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
            {
                Alerts.Add((string)field.GetValue(f));
                f.DialogResult = Answer;
                f.Close();
            }
            else if (OnDialog != null && OnDialog(f))
            {
                return;
            }
        }
    }

    static IEnumerable<Form> EnumerateForms()
    {
        foreach (Form f in Application.OpenForms)
        {
            if (!(f is MainForm)) yield return f;
        }
    }

    // Answers the next file dialog with the given path, as a user typing it and pressing Save/Open.
    public static void AnswerFile(string path)
    {
        OnDialog = f =>
        {
            var owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            var dialog = owner == null ? null : owner.GetValue(f) as FileDialog;
            if (dialog == null) return false;
            OnDialog = null;
            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
            ((Button)Field(dialog, "openSaveButton")).PerformClick();
            return true;
        };
    }

    // Waits, letting the form's thread run, until the condition holds; fails after the timeout.
    public static async Task Until(Func<bool> condition, int seconds = 20)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > end) throw new TimeoutException("condition not met in " + seconds + " s" + (Errors.Count > 0 ? "; on the form's thread: " + Errors[0] : "") + "; alerts: " + string.Join(" / ", Alerts));
            await Task.Delay(50);
        }
    }

    // Logs the account in through the account box and the login button, as a user does.
    public static async Task Login(MainForm form, string id)
    {
        AmebaBest.Ameba.Login.regist(id, id + "-pass");
        form.lbLoginId.Items.Clear();
        form.lbLoginId.Items.AddRange(AmebaBest.Ameba.Login.idView());
        form.lbLoginId.SelectedItem = id;
        Click(form, "btnUpdate_Click");
        await Until(() => form.txtCommentUrl.Text == "http://ameblo.jp/" + id);
    }

    public static object Field(object target, string name)
    {
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null) return field.GetValue(target);
        }
        throw new MissingFieldException(name);
    }

    // Calls a private handler of the form as its control would.
    public static void Click(MainForm form, string handler)
    {
        Last = handler;
        typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { form, EventArgs.Empty });
    }
}

// The stand-in's control address (stubs/server.py): loads a seed and returns the state.
static class Stub
{
    const string Base = "http://127.0.0.1:8089/_control/";

    static string send(string path, string body)
    {
        using (var client = new System.Net.WebClient())
        {
            client.Encoding = Encoding.UTF8;
            client.Proxy = null;
            if (body == null) return client.DownloadString(Base + path);
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            return client.UploadString(Base + path, body);
        }
    }

    public static string Reset() { return send("reset", ""); }

    // Loads the seed file's state changed by the test.
    public static void Change(Action<Dictionary<string, object>> change)
    {
        var json = new System.Web.Script.Serialization.JavaScriptSerializer();
        var state = (Dictionary<string, object>)json.DeserializeObject(Reset());
        change(state);
        Seed(json.Serialize(state));
    }

    public static Dictionary<string, object> Json()
    {
        return (Dictionary<string, object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(State());
    }

    public static Dictionary<string, object> Member(Dictionary<string, object> state, string id)
    {
        return (Dictionary<string, object>)((Dictionary<string, object>)state["members"])[id];
    }

    public static string[] Ids(object list)
    {
        var ids = new List<string>();
        foreach (var o in (object[])list) ids.Add(o is Dictionary<string, object> d ? (string)d["id"] : (string)o);
        return ids.ToArray();
    }
    public static string Seed(string json) { return send("seed", json); }
    public static string State() { return send("state", null); }
}
