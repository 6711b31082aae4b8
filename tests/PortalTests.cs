using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using OpenQA.Selenium;
using Xunit;

namespace sEpendyseis.Tests
{
    // Each test presses Start with the shipped sample.xml cut down to the section under test, against
    // the stand-in portal in stubs/, and checks what the stand-in stored. Chromium runs through the
    // wrapper in stubs/bin/.../chromium, which README's test command puts first on PATH.
    public class PortalTests
    {
        /// <summary>
        /// Differs from the 8765 in the shipped sample; Sample rewrites mUrl to this port.
        /// </summary>
        const int Port = 8766;
        /// <summary>
        /// Loaded once; Sample works on a copy, so tests read the shipped values unchanged.
        /// </summary>
        static readonly XElement Shipped = XElement.Load(Path.Combine(Application.StartupPath, "sample.xml"));

        class Result
        {
            /// <summary>
            /// Keyed by the dump's "submission/section/tab/sub-tab #row" text, each mapping field
            /// name to value.
            /// </summary>
            public Dictionary<string, Dictionary<string, string>> Rows;
            public string Url;
            public string[] Menu;
            public string Log;
        }

        static XElement Sample(params string[] steps)
        {
            var sample = new XElement(Shipped);
            // Removes every top-level element whose name starts with Step and is not listed; with
            // no names, every Step section goes and only login and navigation remain.
            sample.Elements().Where(e => e.Name.LocalName.StartsWith("Step") && !steps.Contains(e.Name.LocalName)).Remove();
            // Overrides the shipped 500 for these runs.
            sample.Element("mSpeed").Value = "100";
            sample.Element("mUrl").Value = "http://127.0.0.1:" + Port + "/mis/";
            return sample;
        }

        static Result Fill(XElement sample)
        {
            var outcome = Harness.PressStart(sample.ToString());
            var driver = (IWebDriver)outcome.Driver;
            try
            {
                // Asserted inside try so the browser is still quit when Start failed.
                Assert.Null(outcome.Error);
                var result = new Result { Url = driver.Url, Log = outcome.Log };
                result.Menu = driver.FindElements(By.CssSelector(".formLabelStyle a")).Select(a => a.Text).ToArray();
                // The stand-in's text page: "submission/section/tab/sub-tab #row", then field=value, tab-separated.
                var text = new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:" + Port + "/mis/data");
                // Lines may end in \r, which is trimmed. Each line is split on tabs, and each
                // field is split at its first '=', so a value may itself contain '='. A key
                // repeated in the dump would make ToDictionary throw.
                result.Rows = text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r').Split('\t'))
                    .ToDictionary(p => p[0], p => p.Skip(1).ToDictionary(f => f.Substring(0, f.IndexOf('=')), f => f.Substring(f.IndexOf('=') + 1)));
                return result;
            }
            finally
            {
                // The driver is null when Start ended before a browser was opened.
                if (driver != null)
                {
                    driver.Quit();
                }
            }
        }

        static Result Fill(params string[] steps)
        {
            // Disposing the server closes its listener, so the next test can bind the same port.
            using (new Portal.Server(Port))
            {
                return Fill(Sample(steps));
            }
        }

        // The stored row holds each value of item under the portal's field name (erot02b_1_CI_Address: CI_Address).
        static void AssertRow(Result result, string row, XElement item)
        {
            // Only leaf elements count, so nested lists such as kad_loipon_drast are checked as
            // their own rows. The regex strips erot, the section tag, an optional _number and the
            // next underscore: erot02c_3_KadEnumID gives KadEnumID, while CID_CallExpenseID has no
            // erot prefix and stays as it is. selGen is expected under P_TaxOffice_Text.
            var expected = item.Elements().Where(e => !e.HasElements).ToDictionary(
                e => e.Name.LocalName == "selGen" ? "P_TaxOffice_Text" : Regex.Replace(e.Name.LocalName, "^erot[^_]*(_[0-9]+)?_", ""), e => e.Value);
            // Dictionaries are compared by content, so an extra or a missing field fails as well
            // as a wrong value.
            Assert.Equal(expected, result.Rows[row]);
        }

        [Fact]
        public void OpensThePortalAndEndsOnTheEditMenu()
        {
            // With every Step section removed, the run should only log in and reach the edit menu,
            // storing no rows.
            var result = Fill();
            Assert.EndsWith("/mis/edit?id=1", result.Url);
            Assert.Contains("ΑΠΟΔΟΧΗ ΟΡΩΝ ΚΑΙ ΠΡΟΫΠΟΘΕΣΕΩΝ", result.Menu);
            Assert.Empty(result.Rows);
            Assert.Contains("Logged In!", result.Log);
            // The same message must also reach the day's log file, not only the log box.
            Assert.Contains("Logged In!", File.ReadAllText(Harness.LogFile));
        }

        [Fact]
        public void FillsSection02()
        {
            var result = Fill("Step02");
            var step = Shipped.Element("Step02");
            // The two activities are expected as rows #0 and #1 of tab 4, sub-tab 1, while item
            // itm02c's own fields go to sub-tab 0.
            var kad = step.Element("itm02c").Elements("kad_loipon_drast").ToList();
            AssertRow(result, "1/2/2/0 #0", step.Element("itm02"));
            AssertRow(result, "1/2/3/0 #0", step.Element("itm02b"));
            AssertRow(result, "1/2/4/0 #0", step.Element("itm02c"));
            AssertRow(result, "1/2/4/1 #0", kad[0]);
            AssertRow(result, "1/2/4/1 #1", kad[1]);
            AssertRow(result, "1/2/5/1 #0", step.Element("itm02d"));
            AssertRow(result, "1/2/6/0 #0", step.Element("itm02e"));
            AssertRow(result, "1/2/7/0 #0", step.Element("itm02f"));
            AssertRow(result, "1/2/8/0 #0", step.Element("itm02g"));
            AssertRow(result, "1/2/9/0 #0", step.Element("itm02h"));
            // Eight items plus two activity rows make ten keys, so nothing else was stored.
            Assert.Equal(10, result.Rows.Count);
        }

        [Fact]
        public void FillsSection03()
        {
            var result = Fill("Step03");
            AssertRow(result, "1/3/2/0 #0", Shipped.Element("Step03").Element("itm03"));
            Assert.Single(result.Rows);
        }

        [Fact]
        public void FillsSection04()
        {
            var result = Fill("Step04");
            var step = Shipped.Element("Step04");
            AssertRow(result, "1/4/2/0 #0", step.Element("itm04"));
            AssertRow(result, "1/4/3/0 #0", step.Element("itm04b"));
            AssertRow(result, "1/4/4/0 #0", step.Element("itm04c"));
            Assert.Equal(3, result.Rows.Count);
        }

        [Fact]
        public void FillsSection05OneRowPerExpense()
        {
            var result = Fill("Step05");
            var rows = Shipped.Element("Step05").Elements("itm05").ToList();
            // Both itm05 entries share tab 2, sub-tab 0, as rows #0 and #1.
            AssertRow(result, "1/5/2/0 #0", rows[0]);
            AssertRow(result, "1/5/2/0 #1", rows[1]);
            Assert.Equal(2, result.Rows.Count);
        }

        [Fact]
        public void FillsSection06()
        {
            var result = Fill("Step06");
            var item = Shipped.Element("Step06").Element("itm06");
            AssertRow(result, "1/6/2/0 #0", item);
            // AssertRow on itm06 skips piges because it has child elements; its leaf values are
            // checked here as the row of sub-tab 1.
            AssertRow(result, "1/6/2/1 #0", item.Element("piges"));
            Assert.Equal(2, result.Rows.Count);
        }

        [Fact]
        public void FillsSection07()
        {
            var result = Fill("Step07");
            AssertRow(result, "1/7/2/0 #0", Shipped.Element("Step07").Element("itm07"));
            Assert.Single(result.Rows);
        }

        // A grid that shows up only after the first poll of its wait is waited for.
        [Fact]
        public void WaitsForGridsThatShowUpLate()
        {
            // Each grid appears 900 ms after its tab opens.
            using (new Portal.Server(Port) { GridDelay = 900 })
            {
                var sample = Sample("Step02", "Step05", "Step06", "Step07");
                sample.Element("mSpeed").Value = "300";
                // Keeps only itm02b of Step02, so Step02 adds a single row.
                sample.Element("Step02").Elements().Where(e => e.Name.LocalName != "itm02b").Remove();
                var result = Fill(sample);
                AssertRow(result, "1/2/3/0 #0", Shipped.Element("Step02").Element("itm02b"));
                AssertRow(result, "1/5/2/0 #1", Shipped.Element("Step05").Elements("itm05").Last());
                AssertRow(result, "1/6/2/1 #0", Shipped.Element("Step06").Element("itm06").Element("piges"));
                AssertRow(result, "1/7/2/0 #0", Shipped.Element("Step07").Element("itm07"));
                // itm02b, two itm05 rows, itm06, piges and itm07 make six keys.
                Assert.Equal(6, result.Rows.Count);
            }
        }

        // Where a tab holds at most one row, a second run edits that row instead of adding another; the
        // other activities are added again.
        [Fact]
        public void SecondRunEditsTheRowsItAdded()
        {
            // One server is held across both runs, so the second run meets the rows the first one
            // stored.
            using (new Portal.Server(Port))
            {
                var sample = Sample("Step02", "Step04");
                var first = Fill(sample);
                var changed = new[] { "Step02/itm02b/erot02b_2_CI_Address", "Step02/itm02c/erot02c_2_StartDate", "Step02/itm02e/erot02e_1_CI_LastName", "Step04/itm04b/erot04b_2_CI_Address", "Step04/itm04c/erot04c_1_Comments1" };
                foreach (var path in changed)
                {
                    // Appends " (2)" to one field in each single-row tab, so a replaced row can be
                    // told from the old one.
                    sample.XPathSelectElement(path).Value += " (2)";
                }
                var second = Fill(sample);
                // The changed values appearing under the same #0 key show that the row was
                // overwritten rather than added.
                AssertRow(second, "1/2/3/0 #0", sample.Element("Step02").Element("itm02b"));
                AssertRow(second, "1/2/4/0 #0", sample.Element("Step02").Element("itm02c"));
                AssertRow(second, "1/2/6/0 #0", sample.Element("Step02").Element("itm02e"));
                AssertRow(second, "1/4/3/0 #0", sample.Element("Step04").Element("itm04b"));
                AssertRow(second, "1/4/4/0 #0", sample.Element("Step04").Element("itm04c"));
                // The first run stored the activities as #0 and #1, so the second run's two become
                // #2 and #3, and these are the only new keys.
                Assert.Equal(new[] { "1/2/4/1 #2", "1/2/4/1 #3" }, second.Rows.Keys.Except(first.Rows.Keys));
            }
        }
    }
}
