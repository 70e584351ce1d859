/*
 * Runs a step-by-step Windows Forms wizard that collects options for stamping Bates numbers onto a
 * list of PDF files, then passes them to the summary step to preview, generate or print. Each step
 * is a user control that is shown alone in BodyPanel: the panel is cleared and the step is docked
 * to fill it. A step is created once, on first use, and kept so that Previous can show it again
 * with its inputs intact. Every Next handler first copies the current step's inputs into this
 * form's fields through an Initialise method, then checks them and shows an alert and stays on the
 * step when a check fails. The summary step gets all of those fields as arguments. Going Home and
 * answering No disposes every step, so the next run starts from new controls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Xml;
using System.Configuration;
using PrinoVex.Gadgets;
using PrinoVex;

using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Config;



using PrinoVex.EDiscovery.PDFBater;
using PrinoVex.PDFBates;
using PrinoVex.Rez;
using PrinoVex.UIFramework;

namespace PDFBatesGenerator
{
    /// <summary>
    /// The main window keeps each step's answers as plain string and bool fields, so later steps
    /// and the summary can still read them after the earlier controls have left the panel. A value
    /// stays until that step's Initialise method runs again and overwrites it.
    /// </summary>
    public class FrmBaterNumber : Form
    {
        #region Varibale Declaration

        /// <summary>
        /// Static, so every instance shares one logger. Its appenders come from the XML
        /// configuration that the constructor loads. Each handler below writes the function name,
        /// the exception message and the stack trace to it.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("FrmBaterNumber");

        //String variable to Store WebsiteName
        private string strWebSite;
        private string acroReaderPath;
        private string portraitPath;
        private string LicenseType;


        //String variable to Store Options
        private string m_OptionSelected;

        //String varibale to Store AutoHalderBinder Properties Values.
        private string m_textPrefix;
        /// <summary>
        /// The page-series inputs are kept as raw control text. Only the digit count is turned into
        /// a number, for the length check in m_BatesFormat_NextClick. The summary concatenates them
        /// unchanged to build its sample number.
        /// </summary>
        private string m_txtSuffix;
        private string m_txtStartNumber;
        private string m_cmbNofDigits;
        private string m_cmbIncreementBy;

        /// <summary>
        /// The file-series fields are filled only in series-for-file mode. In the other modes they
        /// stay null, and string concatenation treats null as empty, so the summary sample then
        /// shows only the page-series part.
        /// </summary>
        private string m_txtPrefixForFile;
        private string m_txtSufixForFile;
        /// <summary>
        /// Overwritten only when the digits box has text, so if the box is later emptied, the value
        /// from the earlier pass is kept.
        /// </summary>
        private string m_NoDigitFile;
        private string m_txtStrtNoFile;
        private string m_cmbIncrmtForFile;

        /// <summary>
        /// This is the confidential text as typed. When it is empty, the summary shows "Not
        /// Applicable" for both the confidential text and its position.
        /// </summary>
        private string m_txtConfidential;
        /// <summary>
        /// Overwritten only when the position combo has text, so an empty combo keeps any earlier
        /// choice.
        /// </summary>
        private string m_cmbConfidentialPos;
        /// <summary>
        /// Set from the font step's placement combo, and only when that combo is non-empty.
        /// </summary>
        private string m_batesNoPos;
        /// <summary>
        /// The font size text is parsed with Convert.ToInt32 when the summary builds its sample
        /// font, so it must hold a whole number.
        /// </summary>
        private string m_fontSize;
        /// <summary>
        /// Tested for null or empty before the summary is shown. In print mode it receives a
        /// placeholder text, so the check passes without a real folder.
        /// </summary>
        private string m_DestPathGenerate;

        private string m_numericUpDown;
        /// <summary>
        /// The separator is placed between the file-series part and the page-series part of the
        /// sample number.
        /// </summary>
        private string m_cmbSeperator;
        

        //Array List to store Files Path of the User control.
        ArrayList obj_ArrayList = new ArrayList();

        /// <summary>
        /// Starts as the default Color, which is empty. SummaryBeforeLoad paints the colour swatch
        /// only when the color is not empty.
        /// </summary>
        private Color m_Color = new Color();

        //Variable to release the memory
        private SelectPDFUsrCntrl obj_SelectPDFCntrl;
        /// <summary>
        /// These step controls are created lazily by the Next handlers and are reused on later
        /// visits. ReInitToNull disposes them and sets them back to null.
        /// </summary>
        private BatesNoFormatCntrl obj_BatesFormat;
        private FontUserControl obj_FontUserControl;
        private OptionUserControl obj_OptonUsrCntrl;
        private SummaryUserCntrl obj_Summary;
        /// <summary>
        /// A new print options control is created every time Next is pressed on the format step in
        /// print mode. It replaces whatever the font step's lower panel held.
        /// </summary>
        private PrintPDFUserControl obj_Print;

        //User Control Properties.
        private bool m_PrintBates;
        /// <summary>
        /// The three mode flags are read from the option step's radio buttons. The series-for-pages
        /// flag is simply a copy of the generate flag.
        /// </summary>
        private bool m_GenerateBates;
        private bool m_rbSeriesForPages;
        private bool m_rbSeriesForFile;

        /// <summary>
        /// The confidential placement flags are used together with the position combo. Any one of
        /// them counts as a chosen placement in the format step's check.
        /// </summary>
        private bool m_chkConfidential;
        private bool m_chkConfidentialAbove;
        private bool m_chkSameBatesNo;
        private bool m_chkContinue;
        private bool m_chkDateTime;
        /// <summary>
        /// The orientation flags are read from the print control only in print mode. When neither
        /// is set, the summary shows "Not Applicable" for the layout.
        /// </summary>
        private bool m_rbLandScape;
        private bool m_rbPotrait;
        private bool m_rbRetainOrgFileNamePrint;
        private bool m_rbFileNmFrstBtsNoPrint;
        private bool m_rbRetainOrgFileNameFont;
        private bool m_rbFileNmFrstBtsNoFont;

        private bool m_flagSelectPDFPrevious;

        /// <summary>
        /// The page count for printing is set only in print mode. Zero is shown as "Not Applicable"
        /// on the summary. Preview receives it, but Generate does not.
        /// </summary>
        private int m_intNumOfPages;


        /// <summary>
        /// The product name and version are read from app settings in the constructor. They are
        /// joined into the caption that every alert box uses.
        /// </summary>
        public static string m_strProductName;
        public static string m_strProdVersion;
        public static string m_strUtilCaption;
        /// <summary>
        /// Public static, so code outside this form can see that the user went back from file
        /// selection to the option step. This form only ever sets it to true.
        /// </summary>
        public static bool m_SelectPrev;
        /// <summary>
        /// Public static copy of the remove-encryption checkbox. It is refreshed each time Next is
        /// pressed on file selection.
        /// </summary>
        public static bool m_RemoveEncryption;
        #endregion

        #region  Constructor
        /// <summary>
        /// Extended window styles of the form
        /// </summary>
        protected override CreateParams CreateParams
        {
            // Runs when the window handle is created.
            get
            {
                // The flags are ORed into the base parameters, so the styles that the base form
                // sets are kept.
                CreateParams Parameter = base.CreateParams;
                Parameter.ExStyle |= 0x02000000; //WS_EX_COMPOSITED 
                Parameter.ExStyle |= 0x00080000; //WS_EX_LAYERED 
                return Parameter;

            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmBaterNumber()
        {

            // Builds the designer layout first, because the license checks below enable or disable
            // toolbar and menu items that it creates.
            InitializeComponent();
            // Loads the log4net settings from the application configuration file, so the logger
            // below writes to the configured appenders.
            log4net.Config.XmlConfigurator.Configure();
            m_objLogFile.Info("=======================================================");
            m_objLogFile.Info("Machine Name:" + Environment.MachineName);
            m_objLogFile.Info("Date Of Execution:" + System.DateTime.Now.ToString());
            // In demo mode the window title gets a suffix. The full version gets a different
            // suffix.
            if (!Util.IsFullVersion())
            {
                LicenseType = "DEMO";
                this.Text += " (Demo Version)";
            }
            else
            {
                this.Text += "(Full Version)";
            }
            // The Buy button and the Activate menu item are enabled only in demo mode, so a
            // licensed copy cannot start either action.
            if (!Util.IsFullVersion())
            {
                BuytoolStripButton1.Enabled = true;
                activateProductToolStripMenuItem.Enabled = true;

            }
            else
            {

                BuytoolStripButton1.Enabled = false;
                activateProductToolStripMenuItem.Enabled = false;
            }


            // These layout values come from app settings. Convert.ToInt32 returns 0 for a missing
            // key, because the lookup then returns null.
            PDFLayout.BottomRightX = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BottomRightX"]);
            PDFLayout.BottomHeight = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BottomHeight"]);
            // Opened in the browser when the closing handler cannot use its demo site list.
            strWebSite = System.Configuration.ConfigurationManager.AppSettings["ApplicationWebsite"];
            m_strProductName = ConfigurationManager.AppSettings["ProductName"];
            m_strProdVersion = ConfigurationManager.AppSettings["ProductVersion"];
            // Example: ProductName "Bates" and ProductVersion "3.5" give the caption "Bates-3.5".
            m_strUtilCaption = m_strProductName + '-' + m_strProdVersion;
           
        }

        #endregion

        //Function to display Select PDF User Control.

        #region Button Next Option User Control Click
        private void m_objOptionControl_NextClick()
        {
            try
            {
                // Reads the mode radio buttons before leaving the step, so the later steps and the
                // summary branch on these flags.
                m_GenerateBates = obj_OptonUsrCntrl.rbGeneratePDFBates.Checked;
                m_rbSeriesForPages = m_GenerateBates;
                m_PrintBates = obj_OptonUsrCntrl.rbPrintPDFBates.Checked;
                m_rbSeriesForFile = obj_OptonUsrCntrl.rbGenerateBatesForFile.Checked;
                // Only one step is shown at a time, so the panel is cleared before the next
                // control is added.
                BodyPanel.Controls.Clear();

                // The file step is built and wired only once. Coming back to it later keeps the
                // file list the user already chose.
                if (obj_SelectPDFCntrl == null)
                {
                    obj_SelectPDFCntrl = new SelectPDFUsrCntrl();
                    // Puts focus on the add-file button when the control first appears.
                    obj_SelectPDFCntrl.ActiveControl = obj_SelectPDFCntrl.btnAddFile;
                    obj_SelectPDFCntrl.SelectPDFNxt += new SelectPDFUsrCntrl.SelectPDFNextClick(m_SelectPDF_SelectPDFNxt);
                    obj_SelectPDFCntrl.PreviousClickEvent += new SelectPDFUsrCntrl.PreviousClick(m_SelectPDF_PrevClick);
                    obj_SelectPDFCntrl.OnCancelButtonClick += new SelectPDFUsrCntrl.CancelButtonClick(m_Select_Cancel_Click);
                    obj_SelectPDFCntrl.btnAllRemoveClick += new SelectPDFUsrCntrl.RemoveAllBtnClick(obj_SelectPDFCntrl_btnAllRemoveClick);
                }
                obj_SelectPDFCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_SelectPDFCntrl);
                // Lets pending paint messages run, so the new step is drawn at once.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_objOptionControl_NextClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region Button Remove All Select PDF User Control Click
        /// <summary>
        /// All three lists are cleared: the list box, the control's own path list and this form's
        /// copy. Otherwise a later Next could still see removed files.
        /// </summary>
        private void obj_SelectPDFCntrl_btnAllRemoveClick()
        {
            obj_SelectPDFCntrl.lstPDFFiles.Items.Clear();
            obj_SelectPDFCntrl.m_ArrayList.Clear();
            obj_ArrayList.Clear();
            // Called on the control after its lists are emptied, so the control can update itself
            // for an empty list.
            obj_SelectPDFCntrl.DisableControls();
        }
        #endregion



        //Function to Close the Application.
        #region Cancel button event
        private void m_Select_Cancel_Click()
        {
            try
            {
                // Close raises FormClosing. That handler may ask for confirmation and cancel, so
                // the form can stay open.
                Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_Select_Cancel_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        //Function to display Select Option User Control on the Body Panel.

        #region Button Prev Select PDF user control Click

        private void m_SelectPDF_PrevClick()
        {
            try
            {

                // Marks that the user went back to the option step.
                m_SelectPrev = true;
                BodyPanel.Controls.Clear();

                // The option control always exists at this point, because the file step is reached
                // only through its Next event.
                obj_OptonUsrCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_OptonUsrCntrl);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_SelectPDF_PrevClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion


        /// <summary>
        /// Empty placeholder with no body.
        /// </summary>
        private void PanelChange()
        {

        }

        private void grpBaterOptions_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function to Close the form on Exit Menu Click
        /// </summary>
        /// <param name="sender">Control Sender</param>
        /// <param name="e">Event Argument</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close goes through the FormClosing confirmation, like every other exit path.
            Close();
        }

        //Function to Invoke PrinoVex Blog 
        /// <summary>
        /// Function to View the PrinoVex Blog on Link Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewBlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address through the shared helper below.
            invokeProcess("http://blog.vendor.example/");
        }
        /// <summary>
        /// Function to Open the Website Selected on Click Event.
        /// </summary>
        /// <param name="websiteName">Website Name </param>
        private void invokeProcess(string websiteName)
        {
            // Starts the browser executable named in the call, with the address as its argument.
            // Any start failure is not caught here and goes back to the event handler.
            Process.Start("IExplore.exe", websiteName);
        }

        //Function to Invoke PrinoVex Website
        /// <summary>
        /// Function to View the PrinoVex Website on Link Click Event.
        /// </summary>
        /// <param name="sender">Control Sender</param>
        /// <param name="e">Event Argument</param>
        private void viewWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.vendor.example/");

        }

        private void pDFSplitMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.pdf-tools.example/pdf-splitter-and-merger.html");
        }

        private void pDFUnlockerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.pdf-tools.example/");
        }


        /// <summary>
        /// Function to View the Help File
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file by its relative name.
            Help.ShowHelp(this, "Help.chm");
        }
        /// <summary>
        /// Function to Display the Information About the Parent Company.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
                // Passes the product name and version read in the constructor, together with a
                // fixed address, to the shared about box.
                Util.ShowAboutUs(m_strProductName, m_strProdVersion, "http://www.vendor.example/");
            }
        

        /// <summary>
        /// Function to show the splash screen on load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBaterNumber_Load(object sender, EventArgs e)
        {
            // Shows the splash screen for three seconds. Thread.Sleep blocks the UI thread during
            // Load, so the main window appears only after the splash closes.
            SplashForm splash = new SplashForm();
            splash.Show();
            Thread.Sleep(3000);
            splash.Close();
        }

        private void positionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The layout form is shown modeless, so the main window stays usable while it is open.
            LayoutFrm layFrm = new LayoutFrm();
            layFrm.Show();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
        //Function to display Bates Number Format User Control on the Body Panel.
        #region Select PDF Next Click

        private void m_SelectPDF_SelectPDFNxt()
        {
            try
            {
                // Copies the chosen paths before the count check, so this form's list always
                // matches the control's list when the next steps run.
                InitialiseSelectPDF();

                // With no files chosen, an alert is shown and the file step stays on screen.
                if (obj_SelectPDFCntrl.m_ArrayList.Count == 0)
                {
                    Util.ShowAlert(m_strUtilCaption, "Please select files.", Choice.OK);
                    return;
                }
                BodyPanel.Controls.Clear();
                // The format step is created and wired only once. Later visits reuse it with its
                // earlier inputs.
                if (obj_BatesFormat == null)
                {
                    obj_BatesFormat = new BatesNoFormatCntrl();
                    obj_BatesFormat.btn_NextClick += new BatesNoFormatCntrl.btnNextClick(m_BatesFormat_NextClick);
                    obj_BatesFormat.PreviousBtnClick += new BatesNoFormatCntrl.PrevBtnClick(m_BatesFormat_PrevClick);
                    obj_BatesFormat.OnCancelButton += new BatesNoFormatCntrl.OnCancelBtnClick(obj_BatesFormat_OnCancelButton);
                }

                // In series-for-file mode, both the file group and the page group are enabled, so
                // numbers get a file part and a page part.
                if (m_rbSeriesForFile)
                {
                    obj_BatesFormat.SeriesForFileGpBx.Enabled = true;
                    obj_BatesFormat.SeriesForPagegpbx.Enabled = true;

                }
                else if (m_rbSeriesForPages || m_PrintBates)
                {
                    // In page and print modes, both panels are emptied and only the page group is
                    // moved into the file panel. Removing a control from one panel by adding it to
                    // another is standard WinForms behaviour.
                    obj_BatesFormat.FileGpBoxPanel.Controls.Clear();
                    obj_BatesFormat.PagesGpBoxPanel.Controls.Clear();
                    obj_BatesFormat.PagesGpBoxPanel.Visible = false;
                    obj_BatesFormat.SeriesForPagegpbx.Enabled = true;
                    obj_BatesFormat.FileGpBoxPanel.Controls.Add(obj_BatesFormat.SeriesForPagegpbx);
                }

                obj_BatesFormat.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_BatesFormat);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_SelectPDF_SelectPDFNxt");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion


        /// <summary>
        /// Function to close the application
        /// </summary>
        private void obj_BatesFormat_OnCancelButton()
        {
            try
            {
                Close();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->obj_BatesFormat_OnCancelButton");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        //Function to call Initialise function responsible for initialising the variables.
        #region Select PDF Inialisation
        private void InitialiseSelectPDF()
        {
            try
            {
                #region Select remove encryption checkbox
                // Copies the checkbox state into the static flag, which the summary step receives
                // as an argument.
                if (obj_SelectPDFCntrl.chkRemoveEncryption.Checked == true)
                {
                    m_RemoveEncryption = true;
                }
                else
                {
                    m_RemoveEncryption = false;
                }
              
                
                #endregion

                // Cleared first, so that going back and pressing Next again does not add the same
                // paths twice.
                if (obj_ArrayList.Count > 0)
                {
                    obj_ArrayList.Clear();
                }

                for (int i = 0; i < obj_SelectPDFCntrl.m_ArrayList.Count; i++)
                {
                 
                    // Each stored item is turned into a string through ToString before it is
                    // copied.
                    string Item = obj_SelectPDFCntrl.m_ArrayList[i].ToString();
                    obj_ArrayList.Add(Item);
                   

                   
                }
               
              

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->InitialiseSelectPDF");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        //Function to display Font Selection User Control on the Body Panel.
        #region Button Next Event of Bates Number Format
        private void m_BatesFormat_NextClick()
        {
            try
            {
                InitialiseBatesFormat();
                // An alert is raised only when confidential text exists and no placement is chosen
                // at all. For example, text "CONF", an empty position combo and both boxes
                // unchecked gives the alert. Checking either box passes.
                if (!string.IsNullOrEmpty(m_txtConfidential) && string.IsNullOrEmpty(m_cmbConfidentialPos) && m_chkConfidentialAbove == false && m_chkConfidential == false)
                {
                    Util.ShowAlert(m_strUtilCaption, "Please select the position of the confidential text.", Choice.OK);
                    return;
                }
                // Example: start number "12345" with 4 digits selected is 5 > 4, so an alert is
                // shown. If the digits combo is empty, Convert.ToInt32 throws, and the catch below
                // logs it and leaves the step unchanged.
                if (m_txtStartNumber.Length > Convert.ToInt32(m_cmbNofDigits))
                {
                    Util.ShowAlert(m_strUtilCaption, "The number of digits in start number cannot be more then the total number of digits", Choice.OK);
                    return;
                }

                // The file-series check runs only when a file digit count was ever captured. In
                // the other modes that field stays null, so this block is skipped.
                if (!string.IsNullOrEmpty(m_NoDigitFile))
                {
                    if (m_txtStrtNoFile.Length > Convert.ToInt32(m_NoDigitFile))
                    {
                        Util.ShowAlert(m_strUtilCaption, "The number of digits in start number cannot be more then the total number of digits", Choice.OK);
                        return;
                    }
                }

                // The font step is created and wired only once. Later visits reuse it.
                if (obj_FontUserControl == null)
                {
                    obj_FontUserControl = new FontUserControl();
                    obj_FontUserControl.btn_NextClick += new FontUserControl.btnNextClick(m_FontUser_NextClick);
                    obj_FontUserControl.PreviousBtnClick += new FontUserControl.PrevBtnClick(m_FontUser_PrevClick);
                    obj_FontUserControl.OnCancelButtonClick += new FontUserControl.CancelButtonClick(m_FontUser_Cancel_Click);
                }
                
                // In print mode, a new print control takes over the font step's lower panel, so
                // orientation and page count can be entered there.
                if (m_PrintBates)
                {
                    obj_FontUserControl.LowerPanel.Controls.Clear();
                    obj_Print = new PrintPDFUserControl();
                    obj_Print.Dock = DockStyle.Fill;
                    obj_FontUserControl.LowerPanel.Controls.Add(obj_Print);
                }
                // Continue and date-time are disabled in series-for-file mode. Their checked state
                // is still read later by InitialiseFontUser.
                if (m_rbSeriesForFile)
                {
                    obj_FontUserControl.chkContinue.Enabled = false;
                    obj_FontUserControl.chkDateTime.Enabled = false;
                }

                BodyPanel.Controls.Clear();
                obj_FontUserControl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_FontUserControl);
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_BatesFormat_NextClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Function to close the application
        /// </summary>
        private void m_FontUser_Cancel_Click()
        {
            try
            {
                Close();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_FontUser_Cancel_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        //Function to call Initialise function responsible for initialising the variables.
        #region Bates Number Format Inialisation
        private void InitialiseBatesFormat()
        {
            try
            {
                // File-series fields are read only in series-for-file mode. In the other modes
                // they keep earlier values or null.
                if (m_rbSeriesForFile)
                {
                    m_txtPrefixForFile = obj_BatesFormat.txtPrefixForFile.Text;
                    m_txtSufixForFile = obj_BatesFormat.txtSufixForFile.Text;
                    // The file digit count is overwritten only when its box has text.
                    if (!string.IsNullOrEmpty(obj_BatesFormat.NoDigitFile.Text))
                    {
                        m_NoDigitFile = obj_BatesFormat.NoDigitFile.Text;
                    }
                    m_txtStrtNoFile = obj_BatesFormat.txtStrtNoFile.Text;
                    m_cmbIncrmtForFile = obj_BatesFormat.cmbIncrmtForFile.Text;
                    m_cmbSeperator = obj_BatesFormat.cmbSeperatorBox.Text;

                }
                // The page-series fields and the confidential inputs are read in every mode.
                m_textPrefix = obj_BatesFormat.txtPrefix.Text;
                m_txtSuffix = obj_BatesFormat.txtSuffix.Text;

                m_txtStartNumber = obj_BatesFormat.txtStartNumber.Text;
                m_cmbNofDigits = obj_BatesFormat.cmbNumberOfDigits.Text;
                m_cmbIncreementBy = obj_BatesFormat.cmbIncrementBy.Text;
                m_txtConfidential = obj_BatesFormat.txtConfidential.Text;
                // The confidential position is overwritten only when the combo has text, so an
                // empty combo keeps the earlier choice.
                if (!string.IsNullOrEmpty(obj_BatesFormat.cmbConfidentialPosition.Text))
                {
                    m_cmbConfidentialPos = obj_BatesFormat.cmbConfidentialPosition.Text;
                }
                m_chkConfidentialAbove = obj_BatesFormat.chkConfidentialAboveBates.Checked;
                m_chkConfidential = obj_BatesFormat.chkConfidential.Checked;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->InitialiseBatesFormat");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion
        //Function to display Summary User Control on the Body Panel
        #region Button Summary Show Click Event
        private void m_FontUser_NextClick()
        {
            try
            {
                // Reads the font step first, because the destination check below uses the value it
                // stores.
                InitialiseFontUser();
                // Example: in generate mode with an empty destination box, the field becomes "",
                // so an alert is shown and the font step stays. In print mode the placeholder is
                // set first, so the check passes.
                if (m_DestPathGenerate == null || m_DestPathGenerate == "")
                {
                    Util.ShowAlert(m_strUtilCaption, "Please enter the destination path.", Choice.OK);
                    return;
                }
                BodyPanel.Controls.Clear();
                // The summary control is created and wired only once. Its labels are refreshed by
                // SummaryBeforeLoad on every visit.
                if (obj_Summary == null)
                {
                    obj_Summary = new SummaryUserCntrl();
                   
                    obj_Summary.OnPrintClick += new SummaryUserCntrl.PrintClick(m_Summary_PrintClick);
                    obj_Summary.PreviousBtnClick += new SummaryUserCntrl.PrevBtnClick(m_SummaryCntrl_PrevClick);
                    
                    obj_Summary.OnGenerateClick += new SummaryUserCntrl.GenerateButtonClick(obj_Summary_OnGenerateClick);
                    obj_Summary.OnPreviewClick += new SummaryUserCntrl.PreviewButtonClick(obj_Summary_OnPreviewClick);
                    obj_Summary.OnCancelButtonClick += new SummaryUserCntrl.OnCancelBtnClick(Summary_OnCancel_Click);

                }
                // Fills the labels and the file grid before the control is added to the panel, so
                // it first appears already filled in.
                SummaryBeforeLoad();
                obj_Summary.Dock = DockStyle.Fill;
                // Print mode shows only the Print button. The other modes hide Print and show
                // Generate.
                if (m_PrintBates)
                {
                    obj_Summary.btnPrint.Visible = true;
                    obj_Summary.btnPrint.Enabled = true;
                }
                else
                {
                    obj_Summary.btnPrint.Visible = false;
                    obj_Summary.btnPrint.Enabled = false;
                    obj_Summary.btnGenerate.Visible = true;
                    obj_Summary.btnGenerate.Enabled = true;
                }
                
                BodyPanel.Controls.Add(obj_Summary);                      
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_FontUser_NextClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Function to close the application
        /// </summary>
        private void Summary_OnCancel_Click()
        {
            try
            {
                Close();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->Summary_OnCancel_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        //Function to call SummaryBeforeLoad function to display all the Data.
        #region Summary Before Load Data
        private void SummaryBeforeLoad()
        {
            try
            {
                //radioButton Option
                if (m_GenerateBates)
                {
                    // The first true mode flag chooses the label. Generate is tested before print,
                    // and print before series-for-file.
                    obj_Summary.lblSelectedOption.Visible = true;
                    obj_Summary.lblSelectedOption.Text = "Generate Bates Number";
                }
                else if (m_PrintBates)
                {
                    obj_Summary.lblSelectedOption.Visible = true;
                    obj_Summary.lblSelectedOption.Text = "Print PDF";
                }
                else if (m_rbSeriesForFile)
                {
                    obj_Summary.lblSelectedOption.Visible = true;
                    obj_Summary.lblSelectedOption.Text = "Generate bates series for files";
                }
                //Selected PDF count
                obj_Summary.lblPDFFileCount.Visible = true;
                // The file count comes from this form's copy of the paths, which was built when
                // Next was pressed on file selection.
                obj_Summary.lblPDFFileCount.Text = obj_ArrayList.Count.ToString();
                obj_Summary.lblFontSize.Visible = true;
                // The font size is shown as entered. It stays null if no size was ever chosen.
                obj_Summary.lblFontSize.Text = m_fontSize;
                //Confidential Text
                if (!string.IsNullOrEmpty(m_txtConfidential))
                {
                    obj_Summary.lblConfidentialText.Visible = true;
                    obj_Summary.lblConfidentialText.Text = m_txtConfidential;
                }
                else
                {
                    obj_Summary.lblConfidentialText.Visible = true;
                    obj_Summary.lblConfidentialText.Text = "Not Applicable";
                }
                //PageLayout
                if (m_rbLandScape == true)
                {
                    obj_Summary.lblPageLayout.Visible = true;
                    obj_Summary.lblPageLayout.Text = "Landscape";
                }
                else if (m_rbPotrait == true)
                {
                    obj_Summary.lblPageLayout.Visible = true;
                    obj_Summary.lblPageLayout.Text = "Potrait";
                }
                else
                {
                    obj_Summary.lblPageLayout.Visible = true;
                    obj_Summary.lblPageLayout.Text = "Not Applicable";
                }
                //BatesPosition
                if (!string.IsNullOrEmpty(m_batesNoPos))
                {
                    obj_Summary.lblBatesPosition.Visible = true;
                    obj_Summary.lblBatesPosition.Text = m_batesNoPos;
                }

                //Confidential Position.
                if (!string.IsNullOrEmpty(m_txtConfidential))
                {
                    // Above-bates has priority over a combo position. With neither, the position
                    // shows "Not Applicable".
                    if (m_chkConfidentialAbove == true)
                    {
                        obj_Summary.lblConfidentialPosition.Visible = true;
                        obj_Summary.lblConfidentialPosition.Text = "Above bates number";
                    }
                    else if (!string.IsNullOrEmpty(m_cmbConfidentialPos))
                    {
                        obj_Summary.lblConfidentialPosition.Visible = true;
                        obj_Summary.lblConfidentialPosition.Text = m_cmbConfidentialPos;
                    }
                    else
                    {
                        obj_Summary.lblConfidentialPosition.Visible = true;
                        obj_Summary.lblConfidentialPosition.Text = "Not Applicable";
                    }
                }
                else
                {
                    // With no confidential text, both labels read "Not Applicable", whatever
                    // placement was chosen.
                    obj_Summary.lblConfidentialText.Visible = true;
                    obj_Summary.lblConfidentialText.Text = "Not Applicable";
                    obj_Summary.lblConfidentialPosition.Visible = true;
                    obj_Summary.lblConfidentialPosition.Text = "Not Applicable";
                }
                //No of Pages added 
                if (m_intNumOfPages != 0)
                {
                    // Shows the print page count. A count of zero, as in non-print modes, shows
                    // "Not Applicable" instead.
                    obj_Summary.lblPrintPageCount.Visible = true;
                    obj_Summary.lblPrintPageCount.Text = m_intNumOfPages.ToString();
                }
                else
                {
                    obj_Summary.lblPrintPageCount.Visible = true;
                    obj_Summary.lblPrintPageCount.Text = "Not Applicable";
                }
                obj_Summary.lblFontColor.Visible = true;
                obj_Summary.lblBaterNumberFormat.Visible = true;
                obj_Summary.lblBatesNumber.Visible = true;
                obj_Summary.lblBatesNumber.ForeColor = m_Color;
                // Builds a bold font of the chosen size, with the size parsed from the stored
                // text, so the sample looks like the stamp.
                obj_Summary.lblBatesNumber.Font = new Font("Helvetica", Convert.ToInt32(m_fontSize), FontStyle.Bold);
                // The sample joins the file prefix, file start, file suffix, separator, page
                // prefix, page start and page suffix. Example with no file series: prefix "ABC",
                // start "0001" and suffix "" give "ABC0001".
                obj_Summary.lblBatesNumber.Text = m_txtPrefixForFile + m_txtStrtNoFile + m_txtSufixForFile + m_cmbSeperator + m_textPrefix + m_txtStartNumber + m_txtSuffix;
                obj_Summary.lblBaterNumberFormat.Text = m_txtPrefixForFile + m_txtStrtNoFile + m_txtSufixForFile + m_cmbSeperator + m_textPrefix + m_txtStartNumber + m_txtSuffix;

                // The colour label carries no text. It shows the chosen colour as its background.
                obj_Summary.lblFontColor.Text = "";
                // The default empty Color is skipped, so the label keeps its own background until
                // a colour is chosen.
                if (!m_Color.IsEmpty)
                {
                    obj_Summary.lblFontColor.BackColor = m_Color;
                }

                // Cleared before filling, so a second visit to the summary does not list the same
                // files twice.
                obj_Summary.SummaryDataGrid.Rows.Clear();
                for (int i = 0; i < obj_ArrayList.Count; i++)
                {

                    string strFileName = obj_ArrayList[i].ToString();
                    // Splits on both slash kinds and keeps the last part. Example: "C:\docs\a.pdf"
                    // gives "a.pdf". A path that ends in a slash gives an empty name.
                    string[] FilesName = strFileName.Split('\\', '/');
                    String strName = FilesName[FilesName.Length - 1];

                    int index = obj_Summary.SummaryDataGrid.Rows.Add();
                    obj_Summary.SummaryDataGrid.Rows[index].Cells[0].Value = strName;
                    obj_Summary.SummaryDataGrid.Rows[index].Cells[1].Value = strFileName;
                    // Every row starts as "Pending". Its three cells are name, full path and
                    // status.
                    obj_Summary.SummaryDataGrid.Rows[index].Cells[2].Value = "Pending";

                }


            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->SummaryBeforeLoad");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }

        }
        #endregion

        private void obj_Summary_OnPreviewClick()
        {
            try
            {
                // Passes every collected setting to the summary control's preview. This call
                // includes the print page count, which the generate call leaves out.
                obj_Summary.StartPreview(m_GenerateBates, m_RemoveEncryption, m_PrintBates, m_rbSeriesForFile, m_Color, obj_ArrayList, m_textPrefix, m_txtPrefixForFile, m_txtSuffix, m_txtSufixForFile, m_txtStartNumber, m_txtStrtNoFile, m_cmbNofDigits, m_NoDigitFile, m_cmbIncreementBy, m_cmbIncrmtForFile, m_txtConfidential, m_cmbConfidentialPos, m_chkConfidentialAbove, m_chkConfidential, m_batesNoPos, m_chkSameBatesNo, m_chkContinue, m_chkDateTime, m_rbRetainOrgFileNameFont, m_rbFileNmFrstBtsNoFont, m_fontSize, m_DestPathGenerate, m_rbLandScape, m_rbPotrait, m_intNumOfPages, m_cmbSeperator);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->obj_Summary_OnPreviewClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        private void obj_Summary_OnGenerateClick()
        {
            try
            {
                // Runs the real job with the same settings as the preview, except the page count.
                obj_Summary.StartGenerating(m_GenerateBates, m_RemoveEncryption, m_PrintBates, m_rbSeriesForFile, m_Color, obj_ArrayList, m_textPrefix, m_txtPrefixForFile, m_txtSuffix, m_txtSufixForFile, m_txtStartNumber, m_txtStrtNoFile, m_cmbNofDigits, m_NoDigitFile, m_cmbIncreementBy, m_cmbIncrmtForFile, m_txtConfidential, m_cmbConfidentialPos, m_chkConfidentialAbove, m_chkConfidential, m_batesNoPos, m_chkSameBatesNo, m_chkContinue, m_chkDateTime, m_rbRetainOrgFileNameFont, m_rbFileNmFrstBtsNoFont, m_fontSize, m_DestPathGenerate, m_rbLandScape, m_rbPotrait, m_cmbSeperator);


            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->obj_Summary_OnGenerateClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }


        }

        #region Initialisation of Font
        private void InitialiseFontUser()
        {
            try
            {
                // The placement is overwritten only when the combo has text, so an empty combo
                // keeps the earlier placement.
                if (!string.IsNullOrEmpty(obj_FontUserControl.cmbPlacement.Text))
                {
                    m_batesNoPos = obj_FontUserControl.cmbPlacement.Text;
                }
                // The color is taken from the font control's stored choice, not from a dialog on
                // this form.
                m_Color = obj_FontUserControl.m_ColorSelected;
                m_chkSameBatesNo = obj_FontUserControl.chkSameBatesNumberPerFile.Checked;
                m_chkContinue = obj_FontUserControl.chkContinue.Checked;
                m_chkDateTime = obj_FontUserControl.chkDateTime.Checked;
                m_rbRetainOrgFileNameFont = obj_FontUserControl.rbRetainOrgFileNameFont.Checked;
                m_rbFileNmFrstBtsNoFont = obj_FontUserControl.rbFirstBatesNumberFont.Checked;

                if (m_PrintBates)
                {
                    m_rbLandScape = obj_Print.rbLandscape.Checked;
                    m_rbPotrait = obj_Print.rbPotrait.Checked;
                    // The NumericUpDown decimal value is turned into an int. Convert.ToInt32
                    // rounds to the nearest whole number.
                    m_intNumOfPages = Convert.ToInt32(obj_Print.numericUpDown1.Value);
                    // A placeholder destination, so the destination check in m_FontUser_NextClick
                    // passes in print mode.
                    m_DestPathGenerate = "Not Available";
                }
                // The font size is overwritten only when the size combo has text.
                if (!string.IsNullOrEmpty(obj_FontUserControl.cmbFontSize.Text))
                {
                    m_fontSize = obj_FontUserControl.cmbFontSize.Text;
                }
                // Example: in print mode with an empty box, the condition is false, so the
                // placeholder stays. In the other modes the box text is always copied, even when
                // empty.
                if (!m_PrintBates || !string.IsNullOrEmpty(obj_FontUserControl.txtDestinationPath.Text))
                {
                    m_DestPathGenerate = obj_FontUserControl.txtDestinationPath.Text;
                }  
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->InitialiseFontUser");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region Summary Print
        /// <summary>
        /// Function to Generate PDF Bates
        /// </summary>
        private void m_Summary_PrintClick()
        {
            // Print is handled by the same generate call. Only the print flag passed inside it
            // tells the two apart.
            obj_Summary_OnGenerateClick();
        }
        #endregion

        /// <summary>
        /// Function to Check the checkbox for Page Layout
        /// </summary>
        private void Print_Click()
        {
            try
            {
                bool landscape = obj_Print.rbLandscape.Checked;
                bool portrait = obj_Print.rbPotrait.Checked;
                if (landscape == false && portrait == false)
                {
                    Util.ShowAlert(m_strUtilCaption, "Please select atleast one option.", Choice.OK);
                    return;
                }
                InitialisePrint();
            }
            catch(Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->Print_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        /// <summary>
        /// Function to Initialise Print.
        /// </summary>
        private void InitialisePrint()
        {
            m_rbLandScape = obj_Print.rbLandscape.Checked;
            m_rbPotrait = obj_Print.rbPotrait.Checked;

        }

        #region Summary Prev Click
        /// <summary>
        /// Function to Display the Font user control.
        /// </summary>
        private void m_SummaryCntrl_PrevClick()
        {
            try
            {
                // Going back from the summary shows the same font control again, with its inputs
                // as left.
                BodyPanel.Controls.Clear();
                obj_FontUserControl.Dock = DockStyle.Fill;

                BodyPanel.Controls.Add(obj_FontUserControl);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_SummaryCntrl_PrevClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        //Function to Display Bates Format User Contro Form.
        #region Button Prev Font User Control
        private void m_FontUser_PrevClick()
        {
            try
            {
                // Shows the reused format control again, so its typed values are still there.
                BodyPanel.Controls.Clear();
                obj_BatesFormat.Dock = DockStyle.Fill;

                BodyPanel.Controls.Add(obj_BatesFormat);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_FontUser_PrevClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);

            }
        }
        #endregion

        //Function to Display PDFSelcet user Control Form
        #region Button Prev bates number format
        private void m_BatesFormat_PrevClick()
        {
            try
            {
                // Shows the reused file selection control again, so its list of files is kept.
                BodyPanel.Controls.Clear();
                obj_SelectPDFCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_SelectPDFCntrl);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_BatesFormat_PrevClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region Buy Button Click
        /// <summary>
        /// Function to Buy Full Version
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuytoolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the order page in the browser.
            Process.Start("IExplore.exe", "http://www.vendor.example/pdf-page-numbering/order-now.html");
        }
        #endregion

       
        #region Help Button Click
        private void HelptoolStripButton1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void SupporttoolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void ExittoolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void toolStrip_StampPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // Disables this button and enables Home while a wizard run is shown.
                // HomeToolTip_Click reverses both.
                toolStrip_StampPDF.Enabled = false;
                HomeToolTip.Enabled = true;
                BodyPanel.Controls.Clear();
                // The option step is created and wired only once, unless ReInitToNull has reset
                // it.
                if (obj_OptonUsrCntrl == null)
                {
                    obj_OptonUsrCntrl = new OptionUserControl();
                    obj_OptonUsrCntrl.NextClick += new OptionUserControl.OnNextClick(m_objOptionControl_NextClick);
                    obj_OptonUsrCntrl.OnCancelBtnClick += new OptionUserControl.OnCancelClick(m_ObjCancel_CancelClick);
                }
                obj_OptonUsrCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_OptonUsrCntrl);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->toolStrip_StampPDF_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }

        }
        /// <summary>
        /// Function to close the application
        /// </summary>
        private void m_ObjCancel_CancelClick()
        {
            try
            {
                // Close raises FormClosing, which can still cancel the exit.
                Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->m_ObjCancel_CancelClick");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void welCome1_SendProductLinkEvent(object sender, LinkEventArgs e)
        {
            // The welcome screen's product link starts the same wizard as the toolbar button.
            toolStrip_StampPDF_Click(sender, e);
        }

        #region Acrobat Reader path
        /// <summary>
        /// Acrobat Reader Path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void acrobatReaderPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for a single existing executable. The file name test below decides whether
                // it is accepted.
                OpenFileDialog ofdPath = new OpenFileDialog();
                ofdPath.AddExtension = true;
                ofdPath.CheckFileExists = true;
                ofdPath.CheckPathExists = true;
                ofdPath.DefaultExt = "*.exe";
                ofdPath.Multiselect = false;
                ofdPath.Filter = "Executable (*.exe)|*.exe|All files(*.*)|*.*";

                if (ofdPath.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // Compares only the file name, in lower case, so a folder with a different casing
                // still passes.
                if (Path.GetFileName(ofdPath.FileName).ToLower() != "acrord32.exe")
                {

                    Util.ShowAlert(m_strUtilCaption, "Please select Acrobat Reader EXE.", Choice.OK);
                    return;
                }

                string acroReaderPath = ofdPath.FileName;
                // The config file path is the running assembly's location with ".config" added.
                string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
                XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops the loader from fetching any external resources that
                // the file refers to.
                doc.XmlResolver = null;
                doc.Load(path);

                // Finds the appSettings entry whose key is AcroPath. If there is no such entry,
                // the cast below fails and the catch shows the could-not-save alert.
                XmlNode node = doc.SelectSingleNode("configuration/appSettings/add[@key='AcroPath']");
                ((XmlElement)node).SetAttribute("value", acroReaderPath);

                // Writes the file back to disk. ConfigurationManager values that were already read
                // in this process are not reloaded by this.
                doc.Save(path);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->acrobatReaderPathToolStripMenuItem_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
                Util.ShowAlert(m_strUtilCaption, "The Acrobat Reader path could not be saved.", Choice.OK);
            }
        }
        #endregion

        #region Home ToolTip 
        private void HomeToolTip_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No disposes every wizard control. Yes keeps them, so the next run
                // shows the earlier inputs again.
                if (DialogResult.No == Util.ShowAlert(m_strUtilCaption, "Do you want to save the Data?", Choice.YESNO))
                {
                    ReInitToNull();
                }
                // Re-enables the Bates button and disables Home, the reverse of
                // toolStrip_StampPDF_Click.
                toolStrip_StampPDF.Enabled = true;
                HomeToolTip.Enabled = false;
                BodyPanel.Controls.Clear();

                // The designer-made welcome control is never disposed, so it can be added back to
                // the panel.
                welCome1.Dock = DockStyle.Fill;

                BodyPanel.Controls.Add(welCome1);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->HomeToolTip_Click");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region Re-Initialising each variable to NULL
        /// <summary>
        /// Function to re-initialise each variable to NULL
        /// </summary>
        private void ReInitToNull()
        {

            // Each control is disposed and then set to null. The lazy checks in the Next handlers
            // then create new ones on the next run.
            if (obj_OptonUsrCntrl != null)
            {
                obj_OptonUsrCntrl.Dispose();
                obj_OptonUsrCntrl = null;
            }
            if (obj_SelectPDFCntrl != null)
            {
                obj_SelectPDFCntrl.Dispose();
                obj_SelectPDFCntrl = null;
            }
            if (obj_BatesFormat != null)
            {
                obj_BatesFormat.Dispose();
                obj_BatesFormat = null;
            }
            if (obj_FontUserControl != null)
            {
                obj_FontUserControl.Dispose();
                obj_FontUserControl = null;
            }
            if (obj_Summary != null)
            {
                obj_Summary.Dispose();
                obj_Summary = null;
            }
            if (obj_Print != null)
            {
                obj_Print.Dispose();
                obj_Print = null;
            }

        }
        #endregion

        private void viewPDFRelatedProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void activateProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the product caption to the shared activation routine.
            Util.ActivateProduct(m_strUtilCaption);
        }

        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function:: FrmBaterNumber->exitToolStripMenuItem_Click_1");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }

        private void ExittoolStripButton1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        private void SupporttoolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Opens the support page in the browser.
            Process.Start("IExplore.exe", "http://messenger.providesupport.com/messenger/support-desk.html");
        }


        private void HelptoolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Opens the help file on its index page.
            Help.ShowHelp(this, "Help.chm", HelpNavigator.Index);
        }

        /// <summary>
        /// Function to confirm closing the application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBaterNumber_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                // Answering No sets Cancel, so the window stays open and nothing else runs.
                if (Util.ShowAlert(m_strUtilCaption, "Are you sure, you like to close this application ?", Choice.YESNO) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                // Ask For Rating.

                if (!Util.IsFullVersion())
                {
                    //Ask for Rating
                    try
                    {
                        // DemoWebsite is read as a comma-separated list. One of its first two
                        // entries is chosen at random, because Next(2) returns 0 or 1.
                        String webSite = System.Configuration.ConfigurationSettings.AppSettings["DemoWebsite"];

                        String[] strURL = webSite.Split(',');
                        Random rnd = new Random();

                        Process.Start("IExplore.exe", strURL[rnd.Next(2)]);
                    }
                    catch (Exception)
                    {
                        // If reading or opening the demo list throws, for example because the
                        // setting is missing, the ApplicationWebsite value is opened instead.
                        Process.Start("IExplore.exe", strWebSite);
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        private void BuytoolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Opens the order page in the browser.
            Process.Start("IExplore.exe", "http://www.vendor.example/pdf-page-numbering/order-now.html");
        }
        

        private void welCome1_SendHelpLinkEvent(object sender, LinkEventArgs e)
        {
            // The welcome screen's help link opens the help index, like the toolbar Help button.
            Help.ShowHelp(this, "Help.chm", HelpNavigator.Index);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components added at design time. Dispose releases them when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FontDialog ChooseFont;
        private System.Windows.Forms.ColorDialog ChooseColor;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewBlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewPDFRelatedProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFUnlockerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFSplitMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acrobatReaderPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateProductToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton HomeToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStrip_StampPDF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton BuytoolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton HelptoolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton SupporttoolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ExittoolStripButton1;
        private PrinoVex.UIFramework.WelCome welCome1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Marked internal, so other classes in the assembly can reach the panel that hosts the
        /// current step.
        /// </summary>
        internal System.Windows.Forms.Panel BodyPanel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, the toolbar, the banner panel and BodyPanel, and wires their events.
        /// Controls are added with BodyPanel first and the menu last. Docking handles the last
        /// added controls first, so the menu, banner and toolbar take their top strips and
        /// BodyPanel fills the space left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaterNumber));
            this.ChooseFont = new System.Windows.Forms.FontDialog();
            this.ChooseColor = new System.Windows.Forms.ColorDialog();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acrobatReaderPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.viewBlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.viewPDFRelatedProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFUnlockerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFSplitMergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.HomeToolTip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_StampPDF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BuytoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.HelptoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SupporttoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ExittoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.welCome1 = new PrinoVex.UIFramework.WelCome();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainMenu.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(884, 24);
            this.mainMenu.TabIndex = 10;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click_1);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acrobatReaderPathToolStripMenuItem,
            this.positionsToolStripMenuItem});
            this.optionsToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // acrobatReaderPathToolStripMenuItem
            // 
            this.acrobatReaderPathToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("acrobatReaderPathToolStripMenuItem.Image")));
            this.acrobatReaderPathToolStripMenuItem.Name = "acrobatReaderPathToolStripMenuItem";
            this.acrobatReaderPathToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.acrobatReaderPathToolStripMenuItem.Text = "Acrobat Reader Path";
            this.acrobatReaderPathToolStripMenuItem.Click += new System.EventHandler(this.acrobatReaderPathToolStripMenuItem_Click);
            // 
            // positionsToolStripMenuItem
            // 
            this.positionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("positionsToolStripMenuItem.Image")));
            this.positionsToolStripMenuItem.Name = "positionsToolStripMenuItem";
            this.positionsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.positionsToolStripMenuItem.Text = "Layout";
            this.positionsToolStripMenuItem.Click += new System.EventHandler(this.positionsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem,
            this.activateProductToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.toolStripSeparator6,
            this.viewBlogToolStripMenuItem,
            this.viewWebsiteToolStripMenuItem,
            this.toolStripSeparator7,
            this.viewPDFRelatedProductsToolStripMenuItem});
            this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // activateProductToolStripMenuItem
            // 
            this.activateProductToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("activateProductToolStripMenuItem.Image")));
            this.activateProductToolStripMenuItem.Name = "activateProductToolStripMenuItem";
            this.activateProductToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.activateProductToolStripMenuItem.Text = "Activate Product";
            this.activateProductToolStripMenuItem.Click += new System.EventHandler(this.activateProductToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(224, 6);
            // 
            // viewBlogToolStripMenuItem
            // 
            this.viewBlogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewBlogToolStripMenuItem.Image")));
            this.viewBlogToolStripMenuItem.Name = "viewBlogToolStripMenuItem";
            this.viewBlogToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.viewBlogToolStripMenuItem.Text = "View Blog";
            this.viewBlogToolStripMenuItem.Click += new System.EventHandler(this.viewBlogToolStripMenuItem_Click);
            // 
            // viewWebsiteToolStripMenuItem
            // 
            this.viewWebsiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewWebsiteToolStripMenuItem.Image")));
            this.viewWebsiteToolStripMenuItem.Name = "viewWebsiteToolStripMenuItem";
            this.viewWebsiteToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.viewWebsiteToolStripMenuItem.Text = "View Website";
            this.viewWebsiteToolStripMenuItem.Click += new System.EventHandler(this.viewWebsiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(224, 6);
            // 
            // viewPDFRelatedProductsToolStripMenuItem
            // 
            this.viewPDFRelatedProductsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFUnlockerToolStripMenuItem,
            this.pDFSplitMergeToolStripMenuItem});
            this.viewPDFRelatedProductsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewPDFRelatedProductsToolStripMenuItem.Image")));
            this.viewPDFRelatedProductsToolStripMenuItem.Name = "viewPDFRelatedProductsToolStripMenuItem";
            this.viewPDFRelatedProductsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.viewPDFRelatedProductsToolStripMenuItem.Text = "View PDF Related Products";
            this.viewPDFRelatedProductsToolStripMenuItem.Click += new System.EventHandler(this.viewPDFRelatedProductsToolStripMenuItem_Click);
            // 
            // pDFUnlockerToolStripMenuItem
            // 
            this.pDFUnlockerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFUnlockerToolStripMenuItem.Image")));
            this.pDFUnlockerToolStripMenuItem.Name = "pDFUnlockerToolStripMenuItem";
            this.pDFUnlockerToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pDFUnlockerToolStripMenuItem.Text = "PDF Unlocker";
            this.pDFUnlockerToolStripMenuItem.Click += new System.EventHandler(this.pDFUnlockerToolStripMenuItem_Click);
            // 
            // pDFSplitMergeToolStripMenuItem
            // 
            this.pDFSplitMergeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFSplitMergeToolStripMenuItem.Image")));
            this.pDFSplitMergeToolStripMenuItem.Name = "pDFSplitMergeToolStripMenuItem";
            this.pDFSplitMergeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pDFSplitMergeToolStripMenuItem.Text = "PDF Split and Merge";
            this.pDFSplitMergeToolStripMenuItem.Click += new System.EventHandler(this.pDFSplitMergeToolStripMenuItem_Click);
            // 
            // ToolStrip
            // 
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HomeToolTip,
            this.toolStripSeparator1,
            this.toolStrip_StampPDF,
            this.toolStripSeparator2,
            this.BuytoolStripButton1,
            this.toolStripSeparator3,
            this.HelptoolStripButton1,
            this.toolStripSeparator4,
            this.SupporttoolStripButton1,
            this.toolStripSeparator5,
            this.ExittoolStripButton1});
            this.ToolStrip.Location = new System.Drawing.Point(0, 124);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(884, 38);
            this.ToolStrip.Stretch = true;
            this.ToolStrip.TabIndex = 14;
            this.ToolStrip.Text = "toolStrip1";
            this.ToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip_ItemClicked);
            // 
            // HomeToolTip
            // 
            this.HomeToolTip.Enabled = false;
            this.HomeToolTip.Image = global::PDFBatesGenerator.Properties.Resources.m_home;
            this.HomeToolTip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HomeToolTip.Name = "HomeToolTip";
            this.HomeToolTip.Size = new System.Drawing.Size(44, 35);
            this.HomeToolTip.Text = "Home";
            this.HomeToolTip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HomeToolTip.ToolTipText = "Home";
            this.HomeToolTip.Click += new System.EventHandler(this.HomeToolTip_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStrip_StampPDF
            // 
            this.toolStrip_StampPDF.Image = global::PDFBatesGenerator.Properties.Resources.stamp;
            this.toolStrip_StampPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_StampPDF.Name = "toolStrip_StampPDF";
            this.toolStrip_StampPDF.Size = new System.Drawing.Size(39, 35);
            this.toolStrip_StampPDF.Text = "Bates";
            this.toolStrip_StampPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_StampPDF.Click += new System.EventHandler(this.toolStrip_StampPDF_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // BuytoolStripButton1
            // 
            this.BuytoolStripButton1.Image = global::PDFBatesGenerator.Properties.Resources.buy;
            this.BuytoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BuytoolStripButton1.Name = "BuytoolStripButton1";
            this.BuytoolStripButton1.Size = new System.Drawing.Size(31, 35);
            this.BuytoolStripButton1.Text = "Buy";
            this.BuytoolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BuytoolStripButton1.Click += new System.EventHandler(this.BuytoolStripButton1_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // HelptoolStripButton1
            // 
            this.HelptoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("HelptoolStripButton1.Image")));
            this.HelptoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelptoolStripButton1.Name = "HelptoolStripButton1";
            this.HelptoolStripButton1.Size = new System.Drawing.Size(36, 35);
            this.HelptoolStripButton1.Text = "Help";
            this.HelptoolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HelptoolStripButton1.ToolTipText = "Help";
            this.HelptoolStripButton1.Click += new System.EventHandler(this.HelptoolStripButton1_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
            // 
            // SupporttoolStripButton1
            // 
            this.SupporttoolStripButton1.Image = global::PDFBatesGenerator.Properties.Resources.m_suport_F_online;
            this.SupporttoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SupporttoolStripButton1.Name = "SupporttoolStripButton1";
            this.SupporttoolStripButton1.Size = new System.Drawing.Size(53, 35);
            this.SupporttoolStripButton1.Text = "Support";
            this.SupporttoolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SupporttoolStripButton1.Click += new System.EventHandler(this.SupporttoolStripButton1_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 38);
            // 
            // ExittoolStripButton1
            // 
            this.ExittoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ExittoolStripButton1.Image")));
            this.ExittoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExittoolStripButton1.Name = "ExittoolStripButton1";
            this.ExittoolStripButton1.Size = new System.Drawing.Size(29, 35);
            this.ExittoolStripButton1.Text = "Exit";
            this.ExittoolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExittoolStripButton1.Click += new System.EventHandler(this.ExittoolStripButton1_Click_1);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.welCome1);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 162);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(884, 501);
            this.BodyPanel.TabIndex = 15;
            // 
            // welCome1
            // 
            this.welCome1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welCome1.FirstLink = "Generate Bates";
            this.welCome1.FirstLinkText = "Stamps the PDF with the bates number generated.";
            this.welCome1.Location = new System.Drawing.Point(0, 0);
            this.welCome1.Margin = new System.Windows.Forms.Padding(0);
            this.welCome1.Name = "welCome1";
            this.welCome1.SecondLink = "Help";
            this.welCome1.SecondLinkText = "Read about PrinoVex PDF Bates Generator.";
            this.welCome1.Size = new System.Drawing.Size(884, 501);
            this.welCome1.TabIndex = 0;
            this.welCome1.SendHelpLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(this.welCome1_SendHelpLinkEvent);
            this.welCome1.SendProductLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(this.welCome1_SendProductLinkEvent);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PDFBatesGenerator.Properties.Resources.pdf_bates1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 100);
            this.panel1.TabIndex = 11;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // FrmBaterNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 663);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mainMenu);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmBaterNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrinoVex PDF Bates Numberer - v3.5";
            this.Load += new System.EventHandler(this.FrmBaterNumber_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBaterNumber_FormClosing);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

       
    }
}
