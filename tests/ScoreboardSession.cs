using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// A scoreboard created the way Program.Main creates it, with the application data folder in
    /// a temporary folder of its own. Disposing closes every window and removes the folder.
    /// </summary>
    internal sealed class ScoreboardSession : IDisposable
    {
        private readonly string m_sOldAppData;
        private readonly string m_sOldConfigHome;

        /// <summary>
        /// WriteOptions, when given, changes the options that are saved in the folder before the
        /// scoreboard starts (the intro screen is always turned off); WriteInteractiveOptions, when
        /// given, changes the interactive options saved beside them.
        /// </summary>
        public ScoreboardSession(Action<ScoreboardOptions> WriteOptions = null, Action<InteractiveOptions> WriteInteractiveOptions = null)
        {
            Folder = Path.Combine(Path.GetTempPath(), "ScoreboardSession_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // ApplicationData is APPDATA on Windows and XDG_CONFIG_HOME under Mono
            m_sOldAppData = Environment.GetEnvironmentVariable("APPDATA");
            m_sOldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("APPDATA", Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            var TheOptions = new ScoreboardOptions();
            TheOptions.ShowIntroScreenAtStartup.Value = false;
            WriteOptions?.Invoke(TheOptions);
            TheOptions.SaveToFile(OptionsFile);
            if (WriteInteractiveOptions != null)
            {
                var TheInteractiveOptions = new InteractiveOptions();
                WriteInteractiveOptions(TheInteractiveOptions);
                TheInteractiveOptions.SaveToFile(Path.Combine(Folder, "MultisportScoreboardPro", "InteractiveOptions.xml"));
            }
            Scoreboard = new MultisportScoreboardPro();
        }

        public string Folder { get; }

        public MultisportScoreboardPro Scoreboard { get; }

        public string OptionsFile
        {
            get
            {
                return Path.Combine(Folder, "MultisportScoreboardPro", "Options.xml");
            }
        }

        public T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the message loop for the given time, or until TheCondition holds.
        /// </summary>
        public static bool Pump(int TheMilliseconds, Func<bool> TheCondition = null)
        {
            var TheEnd = DateTime.Now.AddMilliseconds(TheMilliseconds);
            while (DateTime.Now < TheEnd)
            {
                Application.DoEvents();
                if (TheCondition != null && TheCondition())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return TheCondition == null;
        }

        /// <summary>
        /// Runs TheAction while a timer answers each dialog that it opens (a form other than the
        /// scoreboard's screen windows) with TheAnswer; returns how many dialogs were answered.
        /// </summary>
        public static int AnswerDialogsDuring(Action TheAction, Action<Form> TheAnswer)
        {
            int Answered = 0;
            var TheKnownForms = Application.OpenForms.Cast<Form>().ToList();
            using (var TheTimer = new System.Windows.Forms.Timer())
            {
                TheTimer.Interval = 100;
                TheTimer.Tick += (sender, e) =>
                {
                    foreach (var TheDialog in Application.OpenForms.Cast<Form>().Where(TheForm => !TheKnownForms.Contains(TheForm) && TheForm.Visible && !(TheForm is MD.Scoreboard.BaseScoreboardForm)).ToList())
                    {
                        Answered++;
                        TheKnownForms.Add(TheDialog);
                        TheAnswer(TheDialog);
                    }
                };
                TheTimer.Start();
                TheAction();
                TheTimer.Stop();
            }
            return Answered;
        }

        /// <summary>
        /// Clicks the button of a message box (or any dialog) whose text is TheButtonText.
        /// </summary>
        public static void ClickButton(Form TheDialog, string TheButtonText)
        {
            foreach (var TheButton in AllControls(TheDialog).OfType<Button>())
            {
                if (TheButton.Text.Replace("&", "") == TheButtonText)
                {
                    TheButton.PerformClick();
                    return;
                }
            }
            TheDialog.Close();
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control TheParent)
        {
            foreach (Control TheChild in TheParent.Controls)
            {
                yield return TheChild;
                foreach (var TheGrandChild in AllControls(TheChild))
                {
                    yield return TheGrandChild;
                }
            }
        }

        public void Dispose()
        {
            foreach (Form TheForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (TheForm is MD.Scoreboard.BaseScoreboardForm TheScreen)
                {
                    TheScreen.IsClosing = true;
                }
                TheForm.Close();
            }
            Pump(100);
            Environment.SetEnvironmentVariable("APPDATA", m_sOldAppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_sOldConfigHome);
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
