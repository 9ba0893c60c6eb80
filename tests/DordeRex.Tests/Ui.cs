/*
 * Helpers for driving WinForms code from tests. Run executes the code on an STA thread and
 * rethrows any failure, Find looks up a control by name anywhere below a parent, and Dialogs
 * closes the modal windows an action opens while recording their texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DordeRex.Tests
{
    /// <summary>
    /// Runs form code on an STA thread, and closes the modal dialogs that it opens.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most two minutes. A captured exception is rethrown here with its original
            // stack.
            Assert.True(thread.Join(120000), "the form code did not end");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Single fails if no control, or more than one, has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action while a timer reads and closes each modal dialog; a file dialog is
        /// answered with saveAs.
        /// </summary>
        public static List<string> Dialogs(Action action, string saveAs = null)
        {
            var texts = new List<string>();
            // A Forms timer ticks on this thread. While action is blocked inside a modal dialog,
            // that dialog's message loop keeps running the ticks.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms because closing one changes the collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var all = All(form).ToList();
                    // A save dialog gets saveAs typed into its editable box and is confirmed, but
                    // it is not recorded in texts.
                    if (form.GetType().Name == "DialogForm")
                    {
                        all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                        all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                        continue;
                    }
                    var field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A standard message box keeps its text in a private field; otherwise the
                    // title and content labels are joined with a newline.
                    texts.Add(field != null ? (string)field.GetValue(form)
                        : Find<Control>(form, "lbltitle").Text + "\n" + Find<Control>(form, "cskcontent").Text);
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Walks depth-first: each control comes first, then all of its descendants.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c)) yield return child;
            }
        }
    }
}
