/*
 * Gives each test a freshly opened formMain over the program's real data folder. The series folder
 * is emptied before the test and removed after it, and the program config is restored to its
 * earlier text. Helpers write series, reach the form's private controls by reflection, raise their
 * events and answer modal dialogs from a timer. Tests run one at a time because they all share
 * these files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SO_2017_v4._2.Tests
{
    // Opens formMain on the data folder beside the test runner, the program's Application.StartupPath.
    public abstract class formHarness : IDisposable
    {
        protected static readonly string seriesFolder = Application.StartupPath + "/data/series";
        /// <summary>
        /// Read when the test object is built, before the test can change the config.
        /// </summary>
        private readonly string configText = File.ReadAllText(visuals.fileConfig);
        private readonly List<Timer> dialogTimers = new List<Timer>();
        protected formMain form;

        protected formHarness()
        {
            if (Directory.Exists(seriesFolder))
                Directory.Delete(seriesFolder, true);
        }

        public void Dispose()
        {
            dialogTimers.ForEach(timer => timer.Dispose());
            form?.Dispose();
            File.WriteAllText(visuals.fileConfig, configText);
            Directory.Delete(seriesFolder, true);
        }

        protected static void addSerie(string id, string name, Action<Serie> fill = null)
        {
            Serie serie = new Serie { id = id, seriesName = name };
            fill?.Invoke(serie);
            // fill runs before saving, so a test can add actors or images to the XML.
            fileCommand.writeSerieToXml(serie);
        }

        protected void open(int selectedIndex = -1)
        {
            form?.Dispose();
            form = new formMain();
            // Show raises the form's Load event, which fills the list and runs the first feed
            // check; DoEvents then handles pending messages.
            form.Show();
            Application.DoEvents();
            if (selectedIndex != -1)
                get<ListBox>("lb_series").SelectedIndex = selectedIndex;
        }

        protected T get<T>(string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field = typeof(formMain).GetField(name, flags);
            // Controls are looked up as fields first, then as properties.
            return (T)(field != null ? field.GetValue(form) : typeof(formMain).GetProperty(name, flags).GetValue(form));
        }

        // Raises a control's event through its protected On... method, as a user's action would.
        protected static void raise(object target, string onMethod, EventArgs e)
        {
            target.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
        }

        protected static void click(Control control, MouseButtons button)
        {
            raise(control, "OnMouseClick", new MouseEventArgs(button, 1, 0, 0, 0));
        }

        protected static Action<Form> type(string text)
        {
            return dialog => dialog.Controls.OfType<TextBox>().First().Text = text;
        }

        // Answers the next modal dialogs in turn: runs the answer, when not null, and presses OK.
        // The returned list fills with the captions of the dialogs answered.
        protected List<string> answerDialogs(params Action<Form>[] answers)
        {
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
            // keeps it ticking while the click that opened the dialog is still running.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(openForm => openForm.Modal);
                // Answering stops once every given answer is used; captions.Count is the index of
                // the next answer, so the second dialog gets answers[1].
                if (dialog == null || captions.Count == answers.Length)
                    return;
                Action<Form> answer = answers[captions.Count];
                captions.Add(dialog.Text);
                answer?.Invoke(dialog);
                dialog.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick();
            };
            dialogTimers.Add(timer);
            timer.Start();
            return captions;
        }
    }
}
