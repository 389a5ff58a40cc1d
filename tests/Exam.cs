using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENVOVIA;

/// <summary>
/// An exam started as a user starts it: the selection screen is shown and one of its buttons
/// pressed. What Office is asked to do is read from the stand-in's output.
/// </summary>
sealed class Exam : IDisposable
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public readonly FormSelect Select = new FormSelect();
    public readonly FormExam Form;
    readonly StringWriter office = new StringWriter();
    readonly TextWriter console = Console.Out;

    public Exam(string selectButton)
    {
        Console.SetOut(office);
        Select.Show();
        Press(Select, selectButton);
        // Single throws unless the press left exactly one FormExam open.
        Form = Application.OpenForms.OfType<FormExam>().Single();
    }

    public static string ResourcesFolder => Path.Combine(Application.StartupPath, "resources");

    public static string[] Resources => Directory.GetFiles(ResourcesFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray();

    public string[] OfficeCalls => office.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

    public string Title => Text("projectNameLabel");

    public string Task => Text("taskLabel");

    public string[] TaskButtons => Form.Controls.Find("panelTask", true)[0].Controls.Cast<Control>().Select(c => c.Text).ToArray();

    public string Text(string control) => Form.Controls.Find(control, true)[0].Text;

    public T Field<T>(string name) => (T)typeof(FormExam).GetField(name, Private).GetValue(Form);

    public void SetField(string name, object value) => typeof(FormExam).GetField(name, Private).SetValue(Form, value);

    public void Press(string button) => Press(Form, button);

    /// <summary>
    /// Find also searches nested controls, and the first match is used; an unknown name gives an
    /// empty array, so indexing it throws.
    /// </summary>
    static void Press(Form form, string button) => ((Button)form.Controls.Find(button, true)[0]).PerformClick();

    /// <summary>Answers each prompt that opens while the action runs, and returns their texts.</summary>
    public static List<string> Answer(DialogResult answer, Action action)
    {
        var texts = new List<string>();
        Form answered = null;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // WinForms timer ticks are dispatched by whatever message loop the thread runs, so
            // they still fire if the action blocks in a modal loop; the newest MessageBoxForm is
            // taken, and one already answered is skipped until it closes.
            var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null || box == answered)
                return;
            answered = box;
            texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
            // OK clicks the first button, any other answer the last.
            var buttons = box.Controls.OfType<Button>();
            (answer == DialogResult.OK ? buttons.First() : buttons.Last()).PerformClick();
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Disposed in finally so the timer stops even when the action throws.
            timer.Dispose();
        }
        return texts;
    }

    /// <summary>Runs the message loop until the condition holds, for five seconds at the most.</summary>
    public static void PumpUntil(Func<bool> condition)
    {
        // At most 250 rounds of 20 ms; on timeout it returns without failing, leaving the caller's
        // asserts to notice.
        for (var waited = 0; !condition() && waited < 5000; waited += 20)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public void Dispose()
    {
        Console.SetOut(console);
        // ToList copies the list first, since disposing a form removes it from OpenForms.
        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            form.Dispose();
    }
}
