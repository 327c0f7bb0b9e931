using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MixedPaymentPro.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread and answers the program's modal dialogs (Msg_OK, Msg_YesNo, ...) so that none hangs a run.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Consumed only by the one STA thread below, so test bodies run one at a time, in the
        /// order queued.
        /// </summary>
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            // Mono's file dialogs start in the desktop folder when they know no other, and stop at a message box if it is missing
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // A background thread does not keep the test process alive after the run ends.
            Thread thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>What the answered dialogs said, in order: "FormName: message".</summary>
        public static List<string> Dialogs = new List<string>();

        /// <summary>The answer given to the next Yes/No questions.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        /// <summary>The path typed into the next file dialogs (Mono's own Open/Save form) before its Open/Save button is pressed.</summary>
        public static string FileName;

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    // Per-test state is reset so one test's answers or file name never reach the
                    // next.
                    Dialogs.Clear();
                    Answer = DialogResult.Yes;
                    FileName = null;
                    // This timer ticks on this thread's message loop, which keeps running inside
                    // ShowDialog, so modal dialogs are answered while the body waits on them.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerDialogs();
                    timer.Start();
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        timer.Dispose();
                        // Leftover forms are disposed so that AnswerDialogs in the next test sees
                        // only that test's forms.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        done.Set();
                    }
                });
                // Blocks until the body has run. Calling Run from inside a body would wait
                // forever, since its action queues behind the current one.
                done.Wait();
            }
            // Rethrows on the caller's thread with the body's stack trace kept.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void AnswerDialogs()
        {
            // the file dialog last: Mono's may first ask, in a message box of its own, about a folder that does not exist
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).OrderBy(f => Field(f, "owner") is FileDialog).ToList())
            {
                Control text = f.Controls.Find("Msg_lbl", true).FirstOrDefault();
                Dialogs.Add(f.Name + ": " + (text == null ? f.Text : text.Text).Trim());
                if (FileName != null && Field(f, "owner") is FileDialog dialog)
                {
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = FileName;
                    Button save = (Button)Field(dialog, "openSaveButton");
                    f.BeginInvoke((Action)save.PerformClick); // after this tick: the click may open a message box that a later tick answers
                    continue;
                }
                // Setting DialogResult ends the form's ShowDialog. Only Msg_YesNo gets Answer;
                // every other dialog gets OK.
                f.DialogResult = f.Name == "Msg_YesNo" ? Answer : DialogResult.OK;
            }
        }

        /// <summary>A private field of the object or of one of its base classes (null when there is none).</summary>
        static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                System.Reflection.FieldInfo field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (field != null) return field.GetValue(target);
            }
            return null;
        }

        /// <summary>Calls a private method of a form (an event handler) as its control would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            System.Reflection.MethodInfo m = target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            // With no args, a two-parameter handler gets (target, EventArgs.Empty) as sender and
            // e.
            object[] all = args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args;
            try { return m.Invoke(target, all); }
            catch (System.Reflection.TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>A control of a form by its name.</summary>
        public static T Get<T>(Form form, string name) where T : Control
        {
            // Single throws when no control, or more than one, has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Lets pending window messages and timers run.</summary>
        public static void Pump()
        {
            // Five rounds of about 10 ms each.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}
