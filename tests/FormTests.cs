/*
 * Checks what frmMain does on load. Showing the form should set its title to the version string.
 * The private LoadSettings, called by reflection, should read the sample.xml beside the test
 * binaries into an ependyseis object holding the shipped values.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sEpendyseis.Tests
{
    public class FormTests
    {
        [Fact]
        public void LoadPutsVersionInTitle()
        {
            using (var form = new frmMain())
            {
                // Show raises the form's Load event, so the title is in place by the time it is
                // read below.
                form.Show();
                Assert.Equal("Ependyseis - v.1.0.0", form.Text);
            }
        }

        [Fact]
        public void LoadSettingsReadsShippedSample()
        {
            using (var form = new frmMain())
            {
                // LoadSettings is private and takes no arguments, so it is found with NonPublic
                // instance flags and its object result is cast to ependyseis.
                var m_pre = (ependyseis)typeof(frmMain).GetMethod("LoadSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal("chrome", m_pre.mBrowser);
                Assert.Equal(500, m_pre.mSpeed);
                Assert.Equal("http://127.0.0.1:8765/mis/", m_pre.mUrl);
                Assert.Equal("099999999", m_pre.Step02.itm02.P_TaxCode);
                Assert.NotNull(m_pre.Step02.itm02g);
                // ConvertAll takes each activity's erot02c_3_KadEnumID, so the two codes are
                // compared in file order.
                Assert.Equal(new[] { "62.02", "63.11" }, Array.ConvertAll(m_pre.Step02.itm02c.kad_loipon_drast, k => k.erot02c_3_KadEnumID));
                // Step05 is indexed from zero, so [1] is the second expense row.
                Assert.Equal(new[] { "12", "1500,00" }, new[] { m_pre.Step05[1].CID_CallExpenseID, m_pre.Step05[1].CID_Value });
                Assert.Equal("Ίδια κεφάλαια από τα αποθεματικά της επιχείρησης.", m_pre.Step06.itm06.piges[0]);
                Assert.Equal("1", m_pre.Step07.itm07.erot07_5_IntVal5);
            }
        }
    }
}
