/*
 * Drives a browser through a web application form using settings from sample.xml next to the
 * executable. Pressing Start loads the settings, starts a browser and logs in. It then opens a
 * list page, picks the first entry and enters edit mode. After that, each Step section present in
 * the settings opens its menu item, fills one or more tabs and returns to the start page. All page
 * work goes through JavaScript strings built by setValueOfElement and clickElement and run on the
 * shared js executor. LoadDrivers must set driver, js and the two waits before any other step
 * runs, and fixed pauses scaled by mSpeed set the pace between actions.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Support.UI;

namespace sEpendyseis
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Only builds the designer controls; no browser is started until Start is pressed.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared browser session, replaced on every Start press by LoadDrivers and used by every
        /// later step.
        /// </summary>
        private IWebDriver driver;
        /// <summary>
        /// Short wait of 30 seconds, used where an element is expected to appear quickly.
        /// </summary>
        private WebDriverWait wait;
        /// <summary>
        /// Long wait of 180 seconds, used for grids and rows that the server may load slowly.
        /// </summary>
        private WebDriverWait waitMore;
        /// <summary>
        /// The same driver seen as a script runner; every generated script is run through it.
        /// </summary>
        private IJavaScriptExecutor js;
        /// <summary>
        /// Runs the whole procedure on the UI thread, so the window only updates where mlog calls
        /// DoEvents.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Settings must be read first because the browser choice, URL, credentials and pause
            // length all come from them.
            var m_pre = LoadSettings();
            var script = "";
            // Must run before any navigation, since it creates driver, js, wait and waitMore.
            LoadDrivers(m_pre);

            // Login, list page, first entry and edit mode must run in this order, because each one
            // acts on the page the previous one leaves open.
            GoToMainPanel(m_pre);
            GoToAddNew(m_pre);
            GoToFirstEntry(m_pre);
            GoToEdit(m_pre);


            // Each Step section is optional; a section missing from the XML is null and its whole
            // menu item is skipped.
            if (null != m_pre.Step02)
            {


                // The label must match the menu link's innerText exactly, or clickMainMenuItem
                // clicks nothing.
                clickMainMenuItem(m_pre, "ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ");

                if (null != m_pre.Step02.itm02)
                {

                    // Opens the first form in the grid, but only if the grid holds exactly one
                    // button.
                    ClickFirstButton(m_pre);

                    FillStep02Itm02(m_pre);
                }

                // From here each optional sub-item first clicks the next navigation image,
                // naviImage3 through naviImage9 in turn. The click happens only when that sub-item
                // is present.
                if (null != m_pre.Step02.itm02b)
                {
                    script = clickElement("#naviImage3");
                    js.ExecuteScript(script);

                    FillStep02Itm02b(m_pre);
                }

                if (null != m_pre.Step02.itm02c)
                {
                    script = clickElement("#naviImage4");
                    js.ExecuteScript(script);

                    FillStep02Itm02c(m_pre);
                }

                if (null != m_pre.Step02.itm02d)
                {
                    script = clickElement("#naviImage5");
                    js.ExecuteScript(script);

                    FillStep02Itm02d(m_pre);
                }

                if (null != m_pre.Step02.itm02e)
                {
                    script = clickElement("#naviImage6");
                    js.ExecuteScript(script);

                    FillStep02Itm02e(m_pre);
                }

                if (null != m_pre.Step02.itm02f)
                {
                    script = clickElement("#naviImage7");
                    js.ExecuteScript(script);

                    FillStep02Itm02f(m_pre);
                }

                if (null != m_pre.Step02.itm02g)
                {
                    script = clickElement("#naviImage8");
                    js.ExecuteScript(script);

                    FillStep02Itm02g(m_pre);
                }

                if (null != m_pre.Step02.itm02h)
                {
                    script = clickElement("#naviImage9");
                    js.ExecuteScript(script);

                    FillStep02Itm02h(m_pre);
                }

                // Returns to the start page so that the next section's menu link can be found.
                GoToHome(m_pre);


            }

            if (null != m_pre.Step03)
            {
                // Section 03 is filled inline rather than through a Fill method, with two selects
                // and a save.
                clickMainMenuItem(m_pre, "ΕΙΔΙΚΑ ΣΤΟΙΧΕΙΑ");

                ClickFirstButton(m_pre);

                mDelay(m_pre.mSpeed);

                // Reads itm03 directly, so a Step03 section needs an itm03 element.
                script = setValueOfElement("#editTable .IntVal1 select", m_pre.Step03.itm03.erot1_IntVal1);
                js.ExecuteScript(script);
                script = setValueOfElement("#editTable .IntVal2 select", m_pre.Step03.itm03.erot2_IntVal2);
                js.ExecuteScript(script);

                mDelay(m_pre.mSpeed);
                script = clickElement("#editTable .update-button button");
                js.ExecuteScript(script);

                GoToHome(m_pre);
            }


            if (null != m_pre.Step04)
            {
                // Sub-item 04 is filled on the tab that opens with the menu item; 04b and 04c each
                // click a navigation image first.
                clickMainMenuItem(m_pre, "ΣΤΟΙΧΕΙΑ ΤΑΥΤΟΤΗΤΑΣ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ");

                /////////// 04
                if (null != m_pre.Step04.itm04)
                {
                    FillStep04Itm04(m_pre);
                }

                ////// 04 b
                if (null != m_pre.Step04.itm04b)
                {
                    script = clickElement("#naviImage3");
                    js.ExecuteScript(script);

                    FillStep04Itm04b(m_pre);
                }



                //////// 04  - c
                if (null != m_pre.Step04.itm04c)
                {
                    script = clickElement("#naviImage4");
                    js.ExecuteScript(script);

                    FillStep04Itm04c(m_pre);
                }

                GoToHome(m_pre);
            }

            if (null != m_pre.Step05)
            {
                // All expense rows in Step05 are added one after another inside FillStep05.
                clickMainMenuItem(m_pre, "ΑΙΤΟΥΜΕΝΕΣ ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ");

                FillStep05(m_pre);

                GoToHome(m_pre);
            }

            if (null != m_pre.Step06)
            {
                clickMainMenuItem(m_pre, "ΧΡΗΜΑΤΟΔΟΤΙΚΟ ΣΧΗΜΑ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ");

                FillStep06(m_pre);

                GoToHome(m_pre);
            }

            if (null != m_pre.Step07)
            {
                clickMainMenuItem(m_pre, "ΑΠΟΔΟΧΗ ΟΡΩΝ ΚΑΙ ΠΡΟΫΠΟΘΕΣΕΩΝ");

                FillStep07(m_pre);

                GoToHome(m_pre);
            }
        }

        /// <summary>
        /// Reads sample.xml from the startup folder into a settings object, or shows an error and
        /// asks the application to exit.
        /// </summary>
        ependyseis LoadSettings()
        {
            // A fresh, empty object is returned only if deserialization is skipped; a successful
            // read replaces it.
            ependyseis m_pre = new ependyseis();
            string xml = "";

            // Only the missing-file case does anything here; an existing file falls through to the
            // read below.
            if (System.IO.File.Exists(Application.StartupPath + @"\sample.xml"))
            {

            }
            else
            {
                var m_msgErr = "Δεν βρέθηκε το αρχείο sample.xml! H εφαρμογή θα τερματιστεί!";
                mlog(m_msgErr);
                MessageBox.Show(m_msgErr, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Application.Exit only asks the message loop to stop. It does not leave this
                // method.
                Application.Exit();
            }

            using (System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + @"\sample.xml"))
            {
                xml = sr.ReadToEnd();
            }

            // The XML root and element names must match the ependyseis class for deserialization
            // to succeed.
            XmlSerializer serializer = new XmlSerializer(typeof(ependyseis));

            using (TextReader reader = new StringReader(xml))
            {
                try
                {
                    m_pre = (ependyseis)serializer.Deserialize(reader);
                }
                catch (Exception ex)
                {
                    // The parser message is logged first so it is still in the log file after the
                    // window closes.
                    mlog(ex.Message);

                    var m_msgErr = "Tο αρχείο sample.xml δεν έχει την αναμενόμενη μορφή!" + Environment.NewLine +
                                     ex.Message + Environment.NewLine + "H εφαρμογή θα τερματιστεί!";

                    MessageBox.Show(m_msgErr, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    // Rethrowing stops btnStart_Click, so no browser is started with unusable
                    // settings.
                    throw;
                }

            }

            return m_pre;
        }

        /// <summary>
        /// Writes a line to the on-screen log and appends the same line, time-stamped, to a daily
        /// log file in the startup folder.
        /// </summary>
        void mlog(string s)
        {
            txtLog.AppendText(s + Environment.NewLine);
            // Lets the text box repaint, because the caller runs on the UI thread and blocks it
            // with Thread.Sleep.
            Application.DoEvents();

            System.IO.StreamWriter file = null;
            // One file per day: the name holds a two-digit year, month and day, so all calls on
            // the same day append to the same file.
            var m_LogFile = "Log_" + DateTime.Now.ToString("yy.MM.dd") +
                              ".txt";

            string path = System.IO.Path.Combine(Application.StartupPath, m_LogFile);
            // Opened in append mode with UTF-8, so Greek text and earlier lines are kept; it is
            // opened and closed on every call.
            file = new System.IO.StreamWriter(path, true, Encoding.UTF8);

            s = DateTime.Now.ToString("yy.MM.dd HH:mm:ss") + " " + s;
            file.WriteLine(s);

            // Cleanup
            file.Close();
        }

        /// <summary>
        /// Blocks the calling thread for the given milliseconds. Callers pass mSpeed or a multiple
        /// of it, so mSpeed 500 with a factor of 10 pauses 5 seconds.
        /// </summary>
        void mDelay(int aDelay = 1000)
        {
            System.Threading.Thread.Sleep(aDelay);
        }

        /// <summary>
        /// Picks the browser from the settings and creates the shared driver, waits and script
        /// runner.
        /// </summary>
        void LoadDrivers(ependyseis m_pre)
        {
            #region load drivers 
            // Only the exact lowercase strings "chrome" and "firefox" select those browsers; any
            // other value, null included, starts Internet Explorer.
            if (m_pre.mBrowser == "chrome")
            {
                driver = new OpenQA.Selenium.Chrome.ChromeDriver();
            }
            else if (m_pre.mBrowser == "firefox")
            {
                driver = new FirefoxDriver();
            }
            else
            {
                driver = new InternetExplorerDriver();
                // Only the Internet Explorer session gets a 50-second implicit wait, so its
                // FindElement calls retry for up to that long before failing.
                driver.Manage().Timeouts().ImplicitWait = new TimeSpan(0, 0, 50);
            }

            // Both waits poll the same driver and differ only in timeout, 30 versus 180 seconds.
            wait = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(30));
            waitMore = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(180));

            // The three driver types all support script execution, so js is set for each of them.
            js = driver as IJavaScriptExecutor;
            #endregion
        }

        /// <summary>
        /// Opens the configured start URL and logs in by filling the login form in the page itself.
        /// </summary>
        private void GoToMainPanel(ependyseis m_pre)
        {
            string turl = m_pre.mUrl;

            mlog("Procedure Started");


            driver.Navigate().GoToUrl(turl);
            mDelay(m_pre.mSpeed);

            // The username and password are passed as script arguments rather than pasted into the
            // script text, so quotes in them cannot break the script.
            js.ExecuteScript("document.getElementById('LoginControl1_txtLoginName').value = arguments[0];", m_pre.mUsername);
            js.ExecuteScript("document.getElementById('LoginControl1_txtPassword').value = arguments[0];", m_pre.mPassword);
            // The login button is clicked from script; the pause after it is the only wait for the
            // next page to load.
            js.ExecuteScript("document.getElementById('LoginControl1_btnLogin').click();");

            mDelay(m_pre.mSpeed);
            mlog("Logged In!");

        }

        /// <summary>
        /// Opens the list page under the configured URL and presses the first input button whose
        /// default value matches the given text.
        /// </summary>
        private void GoToAddNew(ependyseis m_pre)
        {
            // mUrl must end with a slash, since the path is appended directly.
            string turl = m_pre.mUrl + "SAMIS/Common/Controls/SubmissionCallInfo/samis_submission.list?callid=208";

            mlog("Procedure Started");

            driver.Navigate().GoToUrl(turl);
            mDelay(m_pre.mSpeed);

            var script = "";

            // Compares defaultValue, the value set in the markup, and clicks only the first match;
            // with no match nothing is clicked and no error is raised.
            script = @" 
                    var ctl = document.getElementsByTagName('input');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {
                      console.log(ctl[i].defaultValue);
                      if(ctl[i].defaultValue == 'Συνέχεια'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";
            js.ExecuteScript(script);
        }

        /// <summary>
        /// Clicks the first element of class cspbItm whose visible text matches the given label,
        /// which opens the chosen entry for editing.
        /// </summary>
        private void GoToEdit(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";
            script = @" 
                    var ctl = document.getElementsByClassName('cspbItm');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'Επεξεργασία'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";
            js.ExecuteScript(script);
        }

        /// <summary>
        /// Opens the first row of the list grid through the link in its first row, waiting mSpeed
        /// before and after.
        /// </summary>
        private void GoToFirstEntry(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);

            var script = "";
            script = clickElement("#Indexselect1xuwgListIndex_r_0 a");
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
        }

        /// <summary>
        /// Clicks the only button in #dataTable; with zero buttons or more than one it silently
        /// does nothing.
        /// </summary>
        private void ClickFirstButton(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";
            script = @" 
                    var ctl = document.querySelectorAll('#dataTable button');

                    var idx = -1;

                    
                    
                    if(ctl.length == 1 ){
                      ctl[0].click();                      
                    }
                    
                    ";
            js.ExecuteScript(script);
        }

        /// <summary>
        /// Clicks the menu link with the given label text; same search as clickMainMenuItem but
        /// with a fixed label and no pause after.
        /// </summary>
        private void GoToSTEP_01(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";


            script = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'ΓΕΝΙΚΑ ΣΤΟΙΧΕΙΑ ΠΡΟΚΗΡΥΞΗΣ'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";
            js.ExecuteScript(script);
        }

        /// <summary>
        /// Same single-button rule as ClickFirstButton, with two pauses of mSpeed before it.
        /// </summary>
        private void GoToSTEP_02(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";
            mDelay(m_pre.mSpeed);

            script = @" 
                    var ctl = document.querySelectorAll('#dataTable button');

                    var idx = -1;

                    
                    
                    if(ctl.length == 1 ){
                      ctl[0].click();                      
                    }
                    
                    ";

            js.ExecuteScript(script);
        }

        /// <summary>
        /// Makes a value safe to place inside a JavaScript template literal delimited by
        /// backquotes.
        /// </summary>
        private static string EscapeForTemplate(string value)
        {
            if (value == null)
            {
                // A null setting becomes an empty string, so a missing XML value blanks the field
                // instead of failing.
                return "";
            }
            // Backslashes are doubled first so the escapes added next are not doubled again. For
            // example a`b$c becomes a\`b\$c, and the $ escape keeps ${ from starting an
            // interpolation.
            return value.Replace("\\", "\\\\").Replace("`", "\\`").Replace("$", "\\$");
        }

        /// <summary>
        /// Builds, but does not run, a script that sets the value of the first element matching the
        /// CSS selector.
        /// </summary>
        private string setValueOfElement(string elem, string mValue)
        {
            var script = "";


            // The selector is placed inside single quotes unescaped, so selectors passed in must
            // not contain a single quote. The loop over the matches does nothing.
            script = @" 
                    var ctl = document.querySelectorAll('" + elem + @"');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      //if(ctl[i].innerText == 'ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ'){
                      //   idx = i;
                      //   break;                      
                      // }
                    }
                    
                    //if(idx >=0 ){
                    //  ctl[idx].click();                      
                    //}
                    ctl[0].value = `" + EscapeForTemplate(mValue) + @"`;
                    ";
            return script;
        }

        /// <summary>
        /// Builds, but does not run, a script that clicks the first element matching the CSS
        /// selector.
        /// </summary>
        private string clickElement(string elem)
        {
            string script = @" 
                    var ctl = document.querySelectorAll('" + elem + @"');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      //if(ctl[i].innerText == 'ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ'){
                      //   idx = i;
                      //   break;                      
                      // }
                    }
                    
                    //if(idx >=0 ){
                    //  ctl[idx].click();                      
                    //}
                    ctl[0].click();
                    ";
            return script;
        }

        /// <summary>
        /// Clicks the left-menu link whose visible text equals itm, with a pause of mSpeed before
        /// and after to let the section load.
        /// </summary>
        private void clickMainMenuItem(ependyseis m_pre, string itm)
        {
            mDelay(m_pre.mSpeed);
            var script = "";


            script = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == '" + itm + @"'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";


            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
        }

        /// <summary>
        /// Fills the first tab of section 02 from itm02 and saves it with the update button.
        /// </summary>
        private void FillStep02Itm02(ependyseis m_pre)
        {
            // The caller has just clicked the grid's button, so this pause is the time the edit
            // form gets to appear.
            mDelay(m_pre.mSpeed);

            var script = "";

            script = setValueOfElement("#editTable .P_TaxCode input", m_pre.Step02.itm02.P_TaxCode);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .P_LegalNameEng select", m_pre.Step02.itm02.P_LegalNameEng);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .P_LegalName input", m_pre.Step02.itm02.P_LegalName);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CNT_DistinctName input", m_pre.Step02.itm02.CNT_DistinctName);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CNT_FoundingYear input", m_pre.Step02.itm02.CNT_FoundingYear);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CNT_LegalTypeID select", m_pre.Step02.itm02.CNT_LegalTypeID);
            js.ExecuteScript(script);


            // The tax office select is filled from selGen rather than from a field named after the
            // column.
            script = setValueOfElement("#editTable .P_TaxOffice_Text select", m_pre.Step02.itm02.selGen);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CNT_TaxBookTypeID select", m_pre.Step02.itm02.CNT_TaxBookTypeID);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CNT_ActivitiesDescription input", m_pre.Step02.itm02.CNT_ActivitiesDescription);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_WebSite select", m_pre.Step02.itm02.CI_WebSite);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Email_1 textarea", m_pre.Step02.itm02.CI_Email_1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CNT_CivicCompartment select", m_pre.Step02.itm02.CNT_CivicCompartment);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02.CI_PostCode);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02.CI_Address);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_City select", m_pre.Step02.itm02.CI_City);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02.CI_Phone_1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Fax_1 input", m_pre.Step02.itm02.CI_Fax_1);
            js.ExecuteScript(script);



            // The pause before saving gives the page time to react to the values set above.
            mDelay(m_pre.mSpeed);

            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }

        /// <summary>
        /// Opens or edits the single row on tab b of section 02, fills eight fields from itm02b and
        /// saves.
        /// </summary>
        private void FillStep02Itm02b(ependyseis m_pre)
        {
            #region step-02 -b

            mDelay(m_pre.mSpeed);
            var script = "";

            // The fill waits until the grid shows more than one button, which marks it as fully
            // loaded. While #dataTable is not there yet, the wait keeps polling.
            waitMore.Until(d => { return d.FindElements(By.Id("dataTable")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 1; });

            // Stays true when the add-new button is found and clicked. Any exception from the wait
            // or the click sets it false and switches to editing the row that already exists.
            var isEmpty = true;

            try
            {
                mlog("before add new");
                IWebElement addNew = waitMore.Until(d => { return d.FindElement(By.Id("dataTable")).FindElements(By.ClassName("addnew-button")).FirstOrDefault().FindElements(By.TagName("button")).FirstOrDefault(); });

                // A long pause of ten times mSpeed before clicking add-new, for example 10 seconds
                // when mSpeed is 1000.
                mDelay(10 * m_pre.mSpeed);
                addNew.Click();
            }
            catch (Exception ex)
            {
                isEmpty = false;
                mlog(ex.Message);
            }

            if (false == isEmpty)
            {
                mlog("before wait");
                // Waits until the first shown row's municipality cell holds at least 10
                // characters, taken as a sign that the row's data has loaded before its edit
                // button is pressed.
                waitMore.Until(d => { return d.FindElements(By.ClassName("viewRow")).FirstOrDefault().FindElements(By.ClassName("CI_Municipality_Code")).FirstOrDefault().Text.Length >= 10; });


                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }

            mlog("after add new");

            mDelay(2 * m_pre.mSpeed);


            // Both paths end in the edit form; an element with id selGen marks that the form is
            // present.
            waitMore.Until(d => { return d.FindElement(By.Id("selGen")); });

            mDelay(2 * m_pre.mSpeed);

            script = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step02.itm02b.erot02b_1_CI_Municipality_Code);
            js.ExecuteScript(script);



            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02b.erot02b_2_CI_Address);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CN_Location input", m_pre.Step02.itm02b.erot02b_3_CN_Location);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02b.erot02b_4_CI_PostCode);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02b.erot02b_5_CI_Phone_1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Fax_1 input", m_pre.Step02.itm02b.erot02b_6_CI_Fax_1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Other input", m_pre.Step02.itm02b.erot02b_7_CI_Other);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02b.erot02b_8_CI_Email_1);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
            #endregion
        }

        /// <summary>
        /// Fills the main activity row on tab c of section 02, then adds the other activity rows
        /// from kad_loipon_drast on a second tab.
        /// </summary>
        private void FillStep02Itm02c(ependyseis m_pre)
        {
            #region step-02-itm02c
            mDelay(m_pre.mSpeed);
            var script = "";


            var isEmpty = true;
            // clickElement's script throws when there is no add-new button, so the catch marks
            // that a row already exists.
            try
            {
                mDelay(10 * m_pre.mSpeed);
                script = clickElement("#dataTable .addnew-button button");
                js.ExecuteScript(script);
            }
            catch (Exception)
            {
                isEmpty = false;
            }

            if (false == isEmpty)
            {
                // Waits for the existing row's KadEnumID cell to show at least 10 characters
                // before clicking its button.
                waitMore.Until(d => { return d.FindElements(By.ClassName("viewRow")).FirstOrDefault().FindElements(By.ClassName("KadEnumID")).FirstOrDefault().Text.Length >= 10; });

                script = clickElement("#dataTable tbody button");
                js.ExecuteScript(script);
            }

            waitMore.Until(d => { return d.FindElement(By.Id("selGen")); });
            script = setValueOfElement("#editTable .KadEnumID select", m_pre.Step02.itm02c.erot02c_1_KadEnumID);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .StartDate input", m_pre.Step02.itm02c.erot02c_2_StartDate);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);

            // The extra rows are optional; a null or empty kad_loipon_drast skips the second tab
            // entirely.
            if (null != m_pre.Step02.itm02c.kad_loipon_drast && m_pre.Step02.itm02c.kad_loipon_drast.Count() > 0)
            {
                // Switches to the second tab of this page before adding the extra rows.
                script = clickElement("#step23_uwtContainertd1");
                js.ExecuteScript(script);

                int index = 0;
                foreach (var row in m_pre.Step02.itm02c.kad_loipon_drast)
                {
                    if (index > 0)
                    {
                        // Every entry after the first gets a pause of ten times mSpeed so the
                        // previous save can finish.
                        mDelay(10 * m_pre.mSpeed);
                    }
                    // Rows are counted again on each pass, so later entries see rows added by
                    // earlier ones.
                    var allRows = driver.FindElements(By.XPath("//table[@id='dataTable']/tbody/tr")).ToList();

                    // An entry is added only when the table has more rows than the entries already
                    // handled; at index 2, for example, at least 3 rows must be present or that
                    // entry is skipped.
                    if (allRows.Count() > index)
                    {
                        script = clickElement(".addnew-button button");
                        js.ExecuteScript(script);


                        script = setValueOfElement("#editTable .KadEnumID select", row.erot02c_3_KadEnumID);
                        js.ExecuteScript(script);

                        script = setValueOfElement("#editTable .StartDate input", row.erot02c_4_StartDate);
                        js.ExecuteScript(script);
                        mDelay(4 * m_pre.mSpeed);
                        script = clickElement("#editTable .update-button button");

                        js.ExecuteScript(script);
                    }

                    index++;
                }
            }
            #endregion
        }

        /// <summary>
        /// Switches to the second tab, opens the first button in the grid body, then sets one
        /// select and one comment from itm02d.
        /// </summary>
        private void FillStep02Itm02d(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);

            #region step-d
            var script = "";

            script = clickElement("#step24_uwtContainertd1");
            js.ExecuteScript(script);


            script = clickElement("#dataTable tbody button");
            js.ExecuteScript(script);

            // Any select element on the page counts as the edit form being ready.
            waitMore.Until(d => { return d.FindElement(By.TagName("select")); });


            script = setValueOfElement("#editTable .IntVal1 select", m_pre.Step02.itm02d.erot02d_1_IntVal1);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step02.itm02d.erot02d_2_Comments1);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");
            js.ExecuteScript(script);
            #endregion
        }

        /// <summary>
        /// Fills tab e of section 02 with a person's details from itm02e, adding a row if possible
        /// and otherwise editing the first.
        /// </summary>
        private void FillStep02Itm02e(ependyseis m_pre)
        {
            mDelay(4 * m_pre.mSpeed);

            #region step-02-itm02e
            var script = "";

            // The presence of the addNewRow element is checked once, immediately, with no wait;
            // after the 4×mSpeed pause it decides between adding and editing.
            var isAvailable = driver.FindElements(By.Id("addNewRow")).Count() > 0;

            if (isAvailable)
            {
                script = clickElement(".addnew-button button");
                js.ExecuteScript(script);
            }
            else
            {
                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }



            script = setValueOfElement("#editTable .CI_LastName input", m_pre.Step02.itm02e.erot02e_1_CI_LastName);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_FirstName input", m_pre.Step02.itm02e.erot02e_2_CI_FirstName);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_TIN select", m_pre.Step02.itm02e.erot02e_3_CI_TIN);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_TaxCode input", m_pre.Step02.itm02e.erot02e_4_CI_TaxCode);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CNT_VAT input", m_pre.Step02.itm02e.erot02e_5_CNT_VAT);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_CountryISO_Code select", m_pre.Step02.itm02e.erot02e_6_CI_CountryISO_Code);
            js.ExecuteScript(script);

            // The field names jump from _6 to _8; these are the setting names as they stand in the
            // ependyseis class.
            script = setValueOfElement("#editTable .CI_AdtOrPassportNo input", m_pre.Step02.itm02e.erot02e_8_CI_AdtOrPassportNo);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_CivicCompartment select", m_pre.Step02.itm02e.erot02e_9_CI_CivicCompartment);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step02.itm02e.erot02e_10_CI_Municipality_Code);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02e.erot02e_11_CI_Address);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_City input", m_pre.Step02.itm02e.erot02e_12_CI_City);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02e.erot02e_13_CI_PostCode);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02e.erot02e_14_CI_Phone_1);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_MobilePhone input", m_pre.Step02.itm02e.erot02e_15_CI_MobilePhone);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02e.erot02e_16_CI_Email_1);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");
            js.ExecuteScript(script);
            #endregion
        }

        /// <summary>
        /// Same add-or-edit pattern and field set as FillStep02Itm02e, filled from itm02f, except
        /// that no municipality is set.
        /// </summary>
        private void FillStep02Itm02f(ependyseis m_pre)
        {
            mDelay(4 * m_pre.mSpeed);

            #region step-02-itm02f
            var script = "";

            var isAvailable = driver.FindElements(By.Id("addNewRow")).Count() > 0;

            if (isAvailable)
            {
                script = clickElement(".addnew-button button");
                js.ExecuteScript(script);
            }
            else
            {
                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }



            script = setValueOfElement("#editTable .CI_LastName input", m_pre.Step02.itm02f.erot02f_1_CI_LastName);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_FirstName input", m_pre.Step02.itm02f.erot02f_2_CI_FirstName);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_TIN select", m_pre.Step02.itm02f.erot02f_3_CI_TIN);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_TaxCode input", m_pre.Step02.itm02f.erot02f_4_CI_TaxCode);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CNT_VAT input", m_pre.Step02.itm02f.erot02f_5_CNT_VAT);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_CountryISO_Code select", m_pre.Step02.itm02f.erot02f_6_CI_CountryISO_Code);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_AdtOrPassportNo input", m_pre.Step02.itm02f.erot02f_7_CI_AdtOrPassportNo);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_CivicCompartment select", m_pre.Step02.itm02f.erot02f_8_CI_CivicCompartment);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02f.erot02f_9_CI_Address);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_City input", m_pre.Step02.itm02f.erot02f_10_CI_City);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02f.erot02f_11_CI_PostCode);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02f.erot02f_12_CI_Phone_1);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_MobilePhone input", m_pre.Step02.itm02f.erot02f_13_CI_MobilePhone);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02f.erot02f_14_CI_Email_1);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");
            js.ExecuteScript(script);
            #endregion
        }

        /// <summary>
        /// Edits the existing row with the values of Step02.itm02g.
        /// </summary>
        private void FillStep02Itm02g(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);

            #region step-02-itm02g
            var script = "";

            script = clickElement("#dataTable .edit-button button");
            js.ExecuteScript(script);

            // Uses the 30-second wait, not the long one, because the existing row's form is
            // expected to open quickly.
            wait.Until(d => { return d.FindElement(By.ClassName("CI_Municipality_Code")); });

            script = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step02.itm02g.erot02g_1_CI_Municipality_Code);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02g.erot02g_2_CI_Address);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CN_Location input", m_pre.Step02.itm02g.erot02g_3_CN_Location);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02g.erot02g_4_CI_PostCode);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02g.erot02g_5_CI_Phone_1);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CI_Fax_1 input", m_pre.Step02.itm02g.erot02g_6_CI_Fax_1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Other input", m_pre.Step02.itm02g.erot02g_7_CI_Other);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02g.erot02g_8_CI_Email_1);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
            #endregion
        }

        /// <summary>
        /// Opens the first button in the grid and writes the comment text from itm02h.
        /// </summary>
        private void FillStep02Itm02h(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            #region step-02-itm02h
            var script = "";

            script = clickElement("#dataTable button");
            js.ExecuteScript(script);


            // The comment is blanked first and given the configured text only after a pause, so
            // the final value is always the one from the settings.
            script = setValueOfElement("#editTable  .Comments1 textarea", "");
            js.ExecuteScript(script);
            mDelay(m_pre.mSpeed);
            script = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step02.itm02h.erot02h_1_Comments1);
            js.ExecuteScript(script);


            mDelay(m_pre.mSpeed);

            script = clickElement("#editTable .update-button button");
            js.ExecuteScript(script);
            #endregion
        }



        /// <summary>
        /// Adds or edits the row on the first tab of section 04 and fills two comment inputs from
        /// itm04.
        /// </summary>
        private void FillStep04Itm04(ependyseis m_pre)
        {

            mDelay(4 * m_pre.mSpeed);

            var script = "";

            var isAvailable = driver.FindElements(By.Id("addNewRow")).Count() > 0;

            if (isAvailable)
            {
                script = clickElement(".addnew-button button");
                js.ExecuteScript(script);
            }
            else
            {
                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }


            // Here Comments1 and Comments2 are input elements, while 04c uses textarea elements
            // for the same class names.
            script = setValueOfElement("#editTable .Comments1 input", m_pre.Step04.itm04.erot04_1_Comments1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .Comments2 input", m_pre.Step04.itm04.erot04_2_Comments2);
            js.ExecuteScript(script);


            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }



        /// <summary>
        /// Adds or edits the location row on tab b of section 04 from itm04b, including the
        /// geographic unit select.
        /// </summary>
        private void FillStep04Itm04b(ependyseis m_pre)
        {
            mDelay(4 * m_pre.mSpeed);
            var script = "";


            var isAvailable = driver.FindElements(By.Id("addNewRow")).Count() > 0;

            if (isAvailable)
            {
                script = clickElement(".addnew-button button");
                js.ExecuteScript(script);
            }
            else
            {
                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }


            script = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step04.itm04b.erot04b_1_CI_Municipality_Code);
            js.ExecuteScript(script);



            script = setValueOfElement("#editTable .CI_Address input", m_pre.Step04.itm04b.erot04b_2_CI_Address);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CN_Location input", m_pre.Step04.itm04b.erot04b_3_CN_Location);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step04.itm04b.erot04b_4_CI_PostCode);
            js.ExecuteScript(script);

            script = setValueOfElement("#editTable .CN_GeographicUnitID select", m_pre.Step04.itm04b.erot04b_5_CN_GeographicUnitID);
            js.ExecuteScript(script);




            mDelay(m_pre.mSpeed);

            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }



        /// <summary>
        /// Adds or edits the row on tab c of section 04 and fills two comment text areas from
        /// itm04c.
        /// </summary>
        private void FillStep04Itm04c(ependyseis m_pre)
        {
            mDelay(4 * m_pre.mSpeed);
            var script = "";

            var isAvailable = driver.FindElements(By.Id("addNewRow")).Count() > 0;

            if (isAvailable)
            {
                script = clickElement(".addnew-button button");
                js.ExecuteScript(script);
            }
            else
            {
                script = clickElement("#dataTable .edit-button button");
                js.ExecuteScript(script);
            }


            script = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step04.itm04c.erot04c_1_Comments1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .Comments2 textarea", m_pre.Step04.itm04c.erot04c_2_Comments2);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }

        /// <summary>
        /// Turns a string into C# source text for a quoted literal, for example ab"c becomes
        /// "ab\"c" including the outer quotes.
        /// </summary>
        private static string ToLiteral(string input)
        {
            using (var writer = new StringWriter())
            {
                using (var provider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp"))
                {
                    provider.GenerateCodeFromExpression(new System.CodeDom.CodePrimitiveExpression(input), writer, null);
                    return writer.ToString();
                }
            }
        }

        /// <summary>
        /// Clicks the first navigation image to return to the start page between sections.
        /// </summary>
        private void GoToHome(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";

            script = clickElement("#naviImage1");
            // A failed click is only logged, so the run goes on to the next section instead of
            // stopping.
            try
            {
                js.ExecuteScript(script);
            }
            catch (Exception ex)
            {
                mlog(ex.Message);
            }
        }

        /// <summary>
        /// Opens the expenses menu item by its exact label, with a pause of mSpeed before and
        /// after, like clickMainMenuItem.
        /// </summary>
        private void GoToSTEP_05(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";

            script = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'ΑΙΤΟΥΜΕΝΕΣ ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";


            js.ExecuteScript(script);


            mDelay(m_pre.mSpeed);
        }

        /// <summary>
        /// Adds one expense row per entry in Step05. Each entry clicks add-new, fills nine fields
        /// and saves before the next one starts.
        /// </summary>
        private void FillStep05(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);

            var script = "";

            // The loop starts only once the add-new row holds a button. While addNewRow is
            // missing, the wait keeps polling.
            waitMore.Until(d => { return d.FindElements(By.Id("addNewRow")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0; });

            // An empty Step05 adds no rows; the method then only waits.
            foreach (var row in m_pre.Step05)
            {

                // Each row waits mSpeed before add-new, so the previous save has time to close the
                // form.
                mDelay(m_pre.mSpeed);



                script = clickElement("#addNewRow button");
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CE_CallActionID select", row.CE_CallActionID);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_CallExpenseID select", row.CID_CallExpenseID);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_Description textarea", row.CID_Description);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_SupplierID select", row.CID_SupplierID);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_Quantity input", row.CID_Quantity);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_Value input", row.CID_Value);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_UnitType_Code select", row.CID_UnitType_Code);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_Comments input", row.CID_Comments);
                js.ExecuteScript(script);


                script = setValueOfElement("#editTable .CID_EvaluatorComments input", row.CID_EvaluatorComments);
                js.ExecuteScript(script);

                mDelay(m_pre.mSpeed);
                script = clickElement("#editTable .update-button button");

                js.ExecuteScript(script);



            }



            mDelay(m_pre.mSpeed);
        }

        /// <summary>
        /// Edits the existing funding row from itm06, saves it, then writes the funding-source
        /// comment on the second tab.
        /// </summary>
        private void FillStep06(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";

            // Waits up to 180 seconds for the grid to show at least one button before pressing
            // edit.
            waitMore.Until(d => { return d.FindElements(By.Id("dataTable")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0; });



            script = clickElement("#dataTable .edit-button button");
            js.ExecuteScript(script);


            mDelay(m_pre.mSpeed);
            script = setValueOfElement("#editTable .PrivateCapital input", m_pre.Step06.itm06.PrivateCapital);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .Loan input", m_pre.Step06.itm06.Loan);
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);

            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);


            // 06 - TABS 

            script = clickElement("#step7_uwtContainertd1");
            js.ExecuteScript(script);

            mDelay(4 * m_pre.mSpeed);
            script = clickElement("#dataTable button");
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            // Only the first entry of piges is used; an empty list yields null, which
            // EscapeForTemplate turns into an empty comment.
            script = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step06.itm06.piges.FirstOrDefault());
            js.ExecuteScript(script);

            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }

        /// <summary>
        /// Opens the first row of the terms grid and sets the five IntVal selects from itm07 before
        /// saving.
        /// </summary>
        private void FillStep07(ependyseis m_pre)
        {
            mDelay(m_pre.mSpeed);
            var script = "";

            // Same grid-ready wait as FillStep06: at least one button inside #dataTable.
            waitMore.Until(d => { return d.FindElements(By.Id("dataTable")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0; });



            script = clickElement("#dataTable tbody button");
            js.ExecuteScript(script);

            mDelay(m_pre.mSpeed);
            script = setValueOfElement("#editTable .IntVal1 select", m_pre.Step07.itm07.erot07_1_IntVal1);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .IntVal2 select", m_pre.Step07.itm07.erot07_2_IntVal2);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .IntVal3 select", m_pre.Step07.itm07.erot07_3_IntVal3);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .IntVal4 select", m_pre.Step07.itm07.erot07_4_IntVal4);
            js.ExecuteScript(script);


            script = setValueOfElement("#editTable .IntVal5 select", m_pre.Step07.itm07.erot07_5_IntVal5);
            js.ExecuteScript(script);

            // This save has no pause before it, unlike the other sections.
            script = clickElement("#editTable .update-button button");

            js.ExecuteScript(script);
        }

        /// <summary>
        /// Replaces the designer's window title with one showing the product version of the
        /// application.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("Ependyseis - v.{0}", Application.ProductVersion);
        }
    }
}
