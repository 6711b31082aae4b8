using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace sEpendyseis.Tests
{
    public class StartErrorTests
    {
        [Fact]
        public void MissingOrMalformedSampleEndsInMessageAndNoBrowser()
        {
            var path = Path.Combine(Application.StartupPath, "sample.xml");
            var shipped = File.ReadAllText(path);
            var log = Path.Combine(Application.StartupPath, "Log_" + DateTime.Now.ToString("yy.MM.dd") + ".txt");
            try
            {
                File.Delete(path);
                var missing = PressStart();
                Assert.IsType<FileNotFoundException>(missing.Error);
                Assert.Equal(new[] { "Προσοχή!" }, missing.Boxes);
                Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml! H εφαρμογή θα τερματιστεί!", missing.Log);
                Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml!", File.ReadAllText(log));
                Assert.Null(missing.Driver);

                File.WriteAllText(path, "<ependyseis><mSpeed>fast</mSpeed></ependyseis>");
                var malformed = PressStart();
                Assert.IsType<InvalidOperationException>(malformed.Error);
                Assert.Equal(new[] { "Προσοχή!" }, malformed.Boxes);
                Assert.Contains(malformed.Error.Message, malformed.Log);
                Assert.Null(malformed.Driver);
            }
            finally
            {
                File.WriteAllText(path, shipped);
            }
        }

        class Outcome
        {
            public Exception Error;
            public List<string> Boxes = new List<string>();
            public string Log;
            public object Driver;
        }

        // Presses Start; a timer closes each message box as it opens and records its caption.
        static Outcome PressStart()
        {
            var outcome = new Outcome();
            using (var form = new frmMain())
            using (var timer = new Timer { Interval = 200 })
            {
                form.Show();
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).Distinct().ToList())
                    {
                        outcome.Boxes.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    typeof(frmMain).GetMethod("btnStart_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                catch (TargetInvocationException ex)
                {
                    outcome.Error = ex.InnerException;
                }
                outcome.Log = ((TextBox)typeof(frmMain).GetField("txtLog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
                outcome.Driver = typeof(frmMain).GetField("driver", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            }
            return outcome;
        }
    }
}
