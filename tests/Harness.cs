/*
 * Drives frmMain's Start handler from tests and gathers what came of it. PressStart swaps the
 * sample.xml beside the executable for the given text and calls the private btnStart_Click by
 * reflection. Meanwhile a WinForms timer closes any other open form and records its caption.
 * Afterwards it reads the private txtLog and driver fields, and a finally block writes the shipped
 * file back. LogFile names the log file for the current day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace sEpendyseis.Tests
{
    class Outcome
    {
        /// <summary>
        /// Inner exception thrown by the Start handler, or null when it returned normally.
        /// </summary>
        public Exception Error;
        /// <summary>
        /// Captions of the closed forms, in the order the timer found them.
        /// </summary>
        public List<string> Boxes = new List<string>();
        public string Log;
        /// <summary>
        /// Value of frmMain's driver field as object; PortalTests casts it to IWebDriver, and it
        /// stays null when no browser was opened.
        /// </summary>
        public object Driver;
    }

    static class Harness
    {
        // The day's log file that mlog writes beside the exe.
        public static string LogFile
        {
            // The name depends on today's date in yy.MM.dd form, so it must be read on the same
            // day the log was written.
            get { return Path.Combine(Application.StartupPath, "Log_" + DateTime.Now.ToString("yy.MM.dd") + ".txt"); }
        }

        // Presses Start as the button does, with sample.xml beside the exe holding sample (null: no
        // file), then puts the shipped file back. A timer closes each message box and records its caption.
        public static Outcome PressStart(string sample)
        {
            var path = Path.Combine(Application.StartupPath, "sample.xml");
            // Read before the delete, so a missing shipped file throws here and nothing is
            // removed.
            var shipped = File.ReadAllText(path);
            var outcome = new Outcome();
            try
            {
                // Deleted first so that a null sample leaves no sample.xml at all.
                File.Delete(path);
                if (sample != null)
                {
                    File.WriteAllText(path, sample);
                }
                using (var form = new frmMain())
                using (var timer = new Timer { Interval = 200 })
                {
                    form.Show();
                    // A WinForms timer ticks only while the UI thread pumps messages, as it does
                    // inside a modal message box, so each tick can close a box the handler is
                    // waiting on.
                    timer.Tick += (s, e) =>
                    {
                        // ToList copies the open forms before Close runs, since closing a form
                        // changes Application.OpenForms during the loop.
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).Distinct().ToList())
                        {
                            outcome.Boxes.Add(box.Text);
                            box.Close();
                        }
                    };
                    timer.Start();
                    try
                    {
                        // Reflection wraps any exception from the handler in
                        // TargetInvocationException, which is unwrapped below.
                        typeof(frmMain).GetMethod("btnStart_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                    catch (TargetInvocationException ex)
                    {
                        outcome.Error = ex.InnerException;
                    }
                    // Both fields are read inside the using block, before the form is disposed.
                    outcome.Log = ((TextBox)typeof(frmMain).GetField("txtLog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
                    outcome.Driver = typeof(frmMain).GetField("driver", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                }
            }
            finally
            {
                // Restores the shipped text even when starting or reading the fields throws.
                File.WriteAllText(path, shipped);
            }
            return outcome;
        }
    }
}
