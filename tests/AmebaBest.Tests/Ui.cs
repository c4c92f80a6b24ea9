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

    public static void Run(Func<MainForm, Task> body, bool openForm = true)
    {
        Exception error = null;
        var thread = new Thread(() =>
        {
            var dir = Path.Combine(Path.GetTempPath(), "amebatest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            File.WriteAllBytes("./ameba.db", AmebaBest.Properties.Resources.amebadb);
            Directory.CreateDirectory(Application.StartupPath + "/log");
            Alerts.Clear();
            OnDialog = null;
            Answer = DialogResult.Yes;
            MainForm.cookies = null;
            AmebaCommon.Login.current_id = "";
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var watcher = new System.Windows.Forms.Timer { Interval = 100 };
            watcher.Tick += (s, e) => answerDialogs();
            watcher.Start();
            MainForm form = openForm ? new MainForm() : null;
            var done = false;
            Func<Task> wrapped = async () =>
            {
                try
                {
                    if (form != null)
                    {
                        form.Show();
                        // MainForm_Load awaits the categories and the ready page.
                        await Until(() => form.cbExtractionCategory.Items.Count > 0 && MainForm.CategoryID != null, 30);
                    }
                    await body(form);
                }
                catch (Exception e) { error = e; }
                finally { done = true; }
            };
            SynchronizationContext.Current.Post(_ => wrapped(), null);
            while (!done) { Application.DoEvents(); Thread.Sleep(5); }
            watcher.Stop();
            if (form != null) { form.Dispose(); }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!thread.Join(TimeSpan.FromMinutes(4))) { throw new TimeoutException("UI test did not end"); }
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
            if (owner == null || !(owner.GetValue(f) is FileDialog)) return false;
            var dialog = owner.GetValue(f);
            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
            ((Button)Field(dialog, "openSaveButton")).PerformClick();
            OnDialog = null;
            return true;
        };
    }

    // Waits, letting the form's thread run, until the condition holds; fails after the timeout.
    public static async Task Until(Func<bool> condition, int seconds = 20)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > end) throw new TimeoutException("condition not met in " + seconds + " s");
            await Task.Delay(50);
        }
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
    public static string Seed(string json) { return send("seed", json); }
    public static string State() { return send("state", null); }
}
