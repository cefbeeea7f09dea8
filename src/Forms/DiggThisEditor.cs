/*
 * A side-panel editor for one selected smart-content item, keeping its form controls in sync with
 * a per-content config object fetched by DiggThisConfig.GetInstance(SelectedContent). On a
 * selection change, OnSelectedContentChanged clears the initialized flag, copies the config into
 * the controls through UpdateControlsWithSetting, then sets the flag again. ContentsChanged is
 * wired to every editable control's change event and copies all control values back into the
 * config, then calls OnContentEdited; the flag keeps the load step from echoing back as edits.
 * Background colour entry is limited by a key filter and checked again with a regex. Toolbar
 * buttons store the current values and open a help document.
 */
#region ----( Using Directives )----
using System;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using WindowsLive.Writer.Api;
using DiggThis;
using DiggThis.Utils;
#endregion

namespace DiggThis.Forms
{
    public class DiggThisEditor : SmartContentEditor
    {
        #region ----( Windows Form Controls )----
        private IContainer components;

        private ComboBox cbTopic;
        private Label lblTopic;
        private Button btnBkgColor;
        private TextBox tbBkgColor;
        private Label lblBkgColor;
        private Label lblUrl;
        private TextBox tbUrl;
        private TextBox tbText;
        private Label lblText;
        private TextBox tbTitle;
        private Label lblTitle;
        private TabControl tb;
        private TabPage tpGeneral;
        private TabPage tpAppearance;
        private Panel pnlLink;
        private Label lblLink;
        private Panel pnlSubmission;
        private Label lblSubmission;
        private Panel pnlColor;
        private Label lblColor;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private Panel pnlLayout;
        private Label lblLayout;
        private Panel pnlTextWrapping;
        private Label lblTextWrapping;
        private RadioButton rbLeft;
        private RadioButton rbInline;
        private RadioButton rbRight;
        private Panel pnlMargins;
        private Label lblMargins;
        private ComboBox cbMargins;
        private NumericUpDown nudBottom;
        private Label lblLeft;
        private NumericUpDown nudLeft;
        private Label lblRight;
        private NumericUpDown nudRight;
        private Label lblTop;
        private NumericUpDown nudTop;
        private Label lblBottom;
        private RadioButton rbCompact;
        private RadioButton rbNormal;
        private Label lblCompact;
        private Label lblNormal;
        private Label lblAlignLeft;
        private Label lblAlignInline;
        private Label lblAlignRight;
        private ToolTip toolTip;
        private Button btnMyBlog;
        private ToolStrip ts;
        private ToolStripButton btnSaveSettings;
        private ToolStripButton btnHelp;
        #endregion
        
        /// <summary>
        /// Host site, used here only to show and clear the characters-left count in the status bar.
        /// </summary>
        private ISmartContentEditorSite editorSite;
        /// <summary>
        /// False while UpdateControlsWithSetting fills the controls, so the change events raised by
        /// those assignments are ignored by ContentsChanged.
        /// </summary>
        private bool initialized;

        /// <summary>Returns the filename of the ReadMe help documentation</summary>
        private static string ReadmeFile
        {
            get
            {
                // Derives the help path from the assembly path, e.g. "C:\Plugins\DiggThis.dll"
                // becomes "C:\Plugins\DiggThis.rtf"; Replace changes every ".dll" in the path,
                // folder names included.
                return Assembly.GetExecutingAssembly().Location.Replace(".dll", ".rtf");
            }
        }
        
        /// <summary>Initializes a new instance of the class</summary>
        /// <param name="editorSite">A reference to the editor site, i.e. toolbar</param>
        public DiggThisEditor(ISmartContentEditorSite editorSite)
        {
            InitializeComponent();
            this.editorSite = editorSite;

            // ToolStripManager.Renderer is static, so it applies to every tool strip in the
            // process whose RenderMode is ManagerRenderMode, not only this editor's.
            ToolStripManager.Renderer = new DiggThisRenderer();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = Properties.Resources.DiggThisTitle;
        }

        protected override void OnSelectedContentChanged()
        {
            // The flag must be cleared before the controls are loaded. Otherwise setting tbUrl
            // would fire ContentsChanged, which would read tbTitle while it still holds the
            // previous item's title and write that into the new item's config.
            initialized = false;
            Text = Properties.Resources.DiggThisTitle;
            base.OnSelectedContentChanged();

            UpdateControlsWithSetting();
            initialized = true;
        }

        #region ----( Event Handlers )----
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // Persists the config of the current item as it stands; edits are already in it
            // because ContentsChanged writes on every change.
            DiggThisConfig.GetInstance(SelectedContent).Store();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the .rtf with its shell-associated program; a missing file or missing
                // association throws and is shown as a warning instead.
                Process.Start(ReadmeFile);
            }
            catch (Exception msg)
            {
                MessageBox.Show(this, msg.Message, Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnVisitMyBlog_Click(object sender, EventArgs e)
        {
            Process.Start("http://blog.example/2007/03/digg-this-plugin-for-windows-live.html");
        }

        /// <summary>
        /// Handle the change in field contents, during which we also update the
        /// underlying collection of options
        /// </summary>
        /// <param name="sender">the textbox being changed</param>
        /// <param name="e"></param>
        private void ContentsChanged(object sender, EventArgs e)
        {
            if (initialized)
            {
                // store the current contents
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    // Clearing the text raises TextChanged again, re-entering this method with an
                    // empty string. That passes IsValidCSSColor, because a failed match yields an
                    // empty value, so an empty colour is what gets stored.
                    if (tb == tbBkgColor &&
                        !IsValidCSSColor(tbBkgColor.Text))
                    {
                        tbBkgColor.Text = String.Empty;
                        return;
                    }
                    else
                    {
                        // Only text boxes report a count. For example, 20 characters in tbTitle
                        // (MaxLength 75) shows 55 left.
                        editorSite.UpdateStatusBar(String.Format(
                            Properties.Resources.CharsLeftFormat, 
                            tb.MaxLength - tb.Text.Length));
                    }
                }
                // Every control is copied on each change, not just the sender, so the config
                // always matches the whole form.
                DiggThisConfig diggThis = DiggThisConfig.GetInstance(SelectedContent);
                diggThis.Url = tbUrl.Text;
                diggThis.Title = tbTitle.Text;
                diggThis.Text = tbText.Text;
                diggThis.Topic = cbTopic.Text;
                diggThis.BkgColor = tbBkgColor.Text;

                //store layout values
                diggThis.Compact = rbCompact.Checked;
                // Inline is the fallback: when neither Left nor Right is checked, None is stored.
                diggThis.TextWrapping = rbLeft.Checked ? Alignment.Left :
                    rbRight.Checked ? Alignment.Right : Alignment.None;

                // store margins values
                diggThis.CustomMargins = cbMargins.SelectedIndex > 0;
                if (diggThis.CustomMargins)
                {
                    diggThis.TopMargin = (int)nudTop.Value;
                    diggThis.RightMargin = (int)nudRight.Value;
                    diggThis.BottomMargin = (int)nudBottom.Value;
                    diggThis.LeftMargin = (int)nudLeft.Value;
                }
                else
                {
                    // Setting each Value fires ValueChanged and re-enters this method;
                    // CustomMargins is still false there, so the nested calls only write zeros
                    // again.
                    nudTop.Value = diggThis.TopMargin = 0;
                    nudRight.Value = diggThis.RightMargin = 0;
                    nudBottom.Value = diggThis.BottomMargin = 0;
                    nudLeft.Value = diggThis.LeftMargin = 0;
                }
                ShowCustomMargins(diggThis.CustomMargins);

                // Tells the host the content changed so it can re-render and mark the post dirty.
                OnContentEdited();
            }
        }

        /// <summary>
        /// Clears the status bar when the cursor leaves the textbox
        /// </summary>
        /// <param name="sender">the textbox being changed</param>
        /// <param name="e"></param>
        private void TextBoxLeave(object sender, EventArgs e)
        {
            editorSite.UpdateStatusBar(String.Empty);
        }
        
        /// <summary>Limit the capability to input "#" only at the start</summary>
        private void tbBkgColor_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty box, only Shift+3 ('#') gets through, so any colour must start with
            // '#'. Letters that pass are uppercased by the box's CharacterCasing setting.
            if (tbBkgColor.Text.Length > 0)
            {
                bool navigationKey =
                    e.KeyCode == Keys.Back ||
                    e.KeyCode == Keys.Delete ||
                    e.KeyCode == Keys.End ||
                    e.KeyCode == Keys.Home ||
                    e.KeyCode == Keys.Left ||
                    e.KeyCode == Keys.Right ||
                    e.KeyCode == Keys.Up ||
                    e.KeyCode == Keys.Down;
                // Only top-row digits and A-F get through. Numpad digits are suppressed. Text that
                // is not typed, such as a paste, is still checked in ContentsChanged.
                if (!navigationKey)
                    e.SuppressKeyPress =
                        !((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || 
                          (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F));
            }
            else 
                e.SuppressKeyPress = !(e.Shift && e.KeyCode == Keys.D3);
        }
        
        /// <summary>Invokes the system color dialog</summary>
        private void btnBkgColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlgColor = new ColorDialog();
            // Seeds the dialog with the colour currently typed in the text box.
            dlgColor.Color = ColorTranslator.FromHtml(tbBkgColor.Text);
            if (DialogResult.OK == dlgColor.ShowDialog(Parent))
            {
                // Setting Text raises TextChanged, so the picked colour is validated and stored
                // through ContentsChanged.
                tbBkgColor.Text = ColorUtil.ColorToHexString(dlgColor.Color);
            }
        }
        #endregion ----( Event Handlers )----

        #region ----( Helpers )----
        /// <summary>
        /// Refreshes editor with the settings currently held in the plugin's 
        /// collection of options
        /// </summary>
        private void UpdateControlsWithSetting()
        {
            // Callers must clear initialized first, because each assignment below raises a change
            // event.
            DiggThisConfig diggThis = DiggThisConfig.GetInstance(SelectedContent);
            
            // update GENERAL tab
            tbUrl.Text = diggThis.Url;
            tbTitle.Text = diggThis.Title;
            tbText.Text = diggThis.Text;
            cbTopic.Text = diggThis.Topic;
            tbBkgColor.Text = diggThis.BkgColor;
            
            // update APPEARANCE tab
            rbNormal.Checked = !diggThis.Compact;
            // Both radio buttons of each group are set explicitly, so the stored values win over
            // the designer defaults (Normal and Inline checked).
            rbCompact.Checked = diggThis.Compact;
            rbLeft.Checked = diggThis.TextWrapping == Alignment.Left;
            rbRight.Checked = diggThis.TextWrapping == Alignment.Right;
            rbInline.Checked = diggThis.TextWrapping == Alignment.None;
            // Maps the flag back to the combo index used by ContentsChanged: 1 for custom, 0 for
            // none.
            cbMargins.SelectedIndex = diggThis.CustomMargins ? 1 : 0;
            // No Minimum or Maximum is set on these controls, so the NumericUpDown default of 0 to
            // 100 applies, and a stored margin outside it throws ArgumentOutOfRangeException.
            nudTop.Value = diggThis.TopMargin;
            nudRight.Value = diggThis.RightMargin;
            nudBottom.Value = diggThis.BottomMargin;
            nudLeft.Value = diggThis.LeftMargin;
            ShowCustomMargins(diggThis.CustomMargins);
        }
        
        private static bool IsValidCSSColor(string color)
        {
            // The pattern is not anchored, so the input counts only if it equals the whole match:
            // a '#' and up to 6 hex digits, so a colour being typed passes from its '#' on. "#FFF"
            // passes; "#FFG" matches only "#FF" and fails.
            Regex r = new Regex(@"\#[a-fA-F0-9]{0,6}", RegexOptions.Compiled);
            string match = r.Match(color).Value;
            return color.Equals(match);
        }
        
        private void ShowCustomMargins(bool show)
        {
            // Hides or shows the four margin labels and four spinners together; the margins combo
            // box itself always stays visible.
            lblTop.Visible = lblRight.Visible = lblBottom.Visible = lblLeft.Visible =
            nudTop.Visible = nudRight.Visible = nudBottom.Visible = nudLeft.Visible =
                show;
        }
        #endregion ----( Helpers )----

        #region ----( Component )----
        /// <summary>
        /// The components container owns the tooltip, so disposing it releases that as well.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiggThisEditor));
            this.tb = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.pnlSubmission = new System.Windows.Forms.Panel();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.cbTopic = new System.Windows.Forms.ComboBox();
            this.tbText = new System.Windows.Forms.TextBox();
            this.lblSubmission = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTopic = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.pnlLink = new System.Windows.Forms.Panel();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.lblLink = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.tpAppearance = new System.Windows.Forms.TabPage();
            this.pnlMargins = new System.Windows.Forms.Panel();
            this.lblLeft = new System.Windows.Forms.Label();
            this.nudLeft = new System.Windows.Forms.NumericUpDown();
            this.lblRight = new System.Windows.Forms.Label();
            this.nudRight = new System.Windows.Forms.NumericUpDown();
            this.lblTop = new System.Windows.Forms.Label();
            this.nudTop = new System.Windows.Forms.NumericUpDown();
            this.lblBottom = new System.Windows.Forms.Label();
            this.nudBottom = new System.Windows.Forms.NumericUpDown();
            this.cbMargins = new System.Windows.Forms.ComboBox();
            this.lblMargins = new System.Windows.Forms.Label();
            this.pnlTextWrapping = new System.Windows.Forms.Panel();
            this.lblAlignInline = new System.Windows.Forms.Label();
            this.lblAlignRight = new System.Windows.Forms.Label();
            this.lblAlignLeft = new System.Windows.Forms.Label();
            this.rbInline = new System.Windows.Forms.RadioButton();
            this.rbRight = new System.Windows.Forms.RadioButton();
            this.rbLeft = new System.Windows.Forms.RadioButton();
            this.lblTextWrapping = new System.Windows.Forms.Label();
            this.pnlLayout = new System.Windows.Forms.Panel();
            this.lblCompact = new System.Windows.Forms.Label();
            this.lblNormal = new System.Windows.Forms.Label();
            this.rbCompact = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.lblLayout = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.tbBkgColor = new System.Windows.Forms.TextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnBkgColor = new System.Windows.Forms.Button();
            this.lblBkgColor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnMyBlog = new System.Windows.Forms.Button();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnSaveSettings = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.tb.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.pnlSubmission.SuspendLayout();
            this.pnlLink.SuspendLayout();
            this.tpAppearance.SuspendLayout();
            this.pnlMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottom)).BeginInit();
            this.pnlTextWrapping.SuspendLayout();
            this.pnlLayout.SuspendLayout();
            this.pnlColor.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.Controls.Add(this.tpGeneral);
            this.tb.Controls.Add(this.tpAppearance);
            this.tb.Location = new System.Drawing.Point(0, 28);
            this.tb.Margin = new System.Windows.Forms.Padding(0);
            this.tb.Name = "tb";
            this.tb.Padding = new System.Drawing.Point(0, 0);
            this.tb.SelectedIndex = 0;
            this.tb.Size = new System.Drawing.Size(200, 472);
            this.tb.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(203)))), ((int)(((byte)(245)))));
            this.tpGeneral.Controls.Add(this.pnlSubmission);
            this.tpGeneral.Controls.Add(this.pnlLink);
            this.tpGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(101)))), ((int)(((byte)(149)))));
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(192, 446);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            // 
            // pnlSubmission
            // 
            this.pnlSubmission.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlSubmission.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSubmission.Controls.Add(this.tbTitle);
            this.pnlSubmission.Controls.Add(this.cbTopic);
            this.pnlSubmission.Controls.Add(this.tbText);
            this.pnlSubmission.Controls.Add(this.lblSubmission);
            this.pnlSubmission.Controls.Add(this.lblTitle);
            this.pnlSubmission.Controls.Add(this.lblTopic);
            this.pnlSubmission.Controls.Add(this.lblText);
            this.pnlSubmission.Location = new System.Drawing.Point(4, 78);
            this.pnlSubmission.Name = "pnlSubmission";
            this.pnlSubmission.Size = new System.Drawing.Size(184, 274);
            this.pnlSubmission.TabIndex = 9;
            // 
            // tbTitle
            // 
            this.tbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTitle.Location = new System.Drawing.Point(5, 37);
            this.tbTitle.MaxLength = 75;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(172, 20);
            this.tbTitle.TabIndex = 2;
            this.toolTip.SetToolTip(this.tbTitle, ((string)(resources.GetObject("tbTitle.ToolTip"))));
            this.tbTitle.Leave += new System.EventHandler(this.TextBoxLeave);
            this.tbTitle.TextChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // cbTopic
            // 
            this.cbTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTopic.FormattingEnabled = true;
            this.cbTopic.Items.AddRange(new object[] {
            "2008_us_elections",
            "apple",
            "baseball",
            "basketball",
            "business_finance",
            "celebrity",
            "design",
            "environment",
            "extreme_sports",
            "football",
            "gadgets",
            "gaming_news",
            "general_sciences",
            "golf",
            "hardware",
            "health",
            "hockey",
            "linux_unix",
            "microsoft",
            "mods",
            "motorsport",
            "movies",
            "music",
            "offbeat_news",
            "other_sports",
            "playable_web_games",
            "political_opinion",
            "politics",
            "programming",
            "security",
            "soccer",
            "software",
            "space",
            "tech_deals",
            "tech_news",
            "television",
            "tennis",
            "videos_animation",
            "videos_comedy",
            "videos_educational",
            "videos_gaming",
            "videos_music",
            "videos_people",
            "videos_sports",
            "world_news"});
            this.cbTopic.Location = new System.Drawing.Point(5, 245);
            this.cbTopic.Name = "cbTopic";
            this.cbTopic.Size = new System.Drawing.Size(172, 21);
            this.cbTopic.TabIndex = 6;
            this.toolTip.SetToolTip(this.cbTopic, "Appropriate topic for the story. The value specified\r\nwill be used as the sugges" +
                    "ted value during submission.\r\n\r\nThe topic must be one from the list, as Digg" +
                    " only\r\nrecognizes these.");
            this.cbTopic.TextChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // tbText
            // 
            this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbText.Location = new System.Drawing.Point(5, 76);
            this.tbText.MaxLength = 350;
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbText.Size = new System.Drawing.Size(172, 150);
            this.tbText.TabIndex = 4;
            this.toolTip.SetToolTip(this.tbText, "Story description. Specify a brief description that will\r\nbe used as the default" +
                    " when the first user submits the\r\npost to Digg.\r\n\r\nMaximum length is 350 c" +
                    "haracters.");
            this.tbText.Leave += new System.EventHandler(this.TextBoxLeave);
            this.tbText.TextChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblSubmission
            // 
            this.lblSubmission.AutoSize = true;
            this.lblSubmission.BackColor = System.Drawing.Color.Transparent;
            this.lblSubmission.Location = new System.Drawing.Point(2, 2);
            this.lblSubmission.Name = "lblSubmission";
            this.lblSubmission.Size = new System.Drawing.Size(102, 13);
            this.lblSubmission.TabIndex = 0;
            this.lblSubmission.Text = "Submission Defaults";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(2, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Title:";
            // 
            // lblTopic
            // 
            this.lblTopic.AutoSize = true;
            this.lblTopic.Location = new System.Drawing.Point(2, 229);
            this.lblTopic.Name = "lblTopic";
            this.lblTopic.Size = new System.Drawing.Size(37, 13);
            this.lblTopic.TabIndex = 5;
            this.lblTopic.Text = "Topic:";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(2, 60);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 3;
            this.lblText.Text = "Text:";
            // 
            // pnlLink
            // 
            this.pnlLink.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLink.Controls.Add(this.tbUrl);
            this.pnlLink.Controls.Add(this.lblLink);
            this.pnlLink.Controls.Add(this.lblUrl);
            this.pnlLink.Location = new System.Drawing.Point(4, 4);
            this.pnlLink.Name = "pnlLink";
            this.pnlLink.Size = new System.Drawing.Size(184, 68);
            this.pnlLink.TabIndex = 8;
            // 
            // tbUrl
            // 
            this.tbUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUrl.Location = new System.Drawing.Point(5, 38);
            this.tbUrl.MaxLength = 255;
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(172, 20);
            this.tbUrl.TabIndex = 2;
            this.toolTip.SetToolTip(this.tbUrl, ((string)(resources.GetObject("tbUrl.ToolTip"))));
            this.tbUrl.Leave += new System.EventHandler(this.TextBoxLeave);
            this.tbUrl.TextChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.BackColor = System.Drawing.Color.Transparent;
            this.lblLink.Location = new System.Drawing.Point(2, 2);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(27, 13);
            this.lblLink.TabIndex = 0;
            this.lblLink.Text = "Link";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(2, 22);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(32, 13);
            this.lblUrl.TabIndex = 1;
            this.lblUrl.Text = "URL:";
            // 
            // tpAppearance
            // 
            this.tpAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(203)))), ((int)(((byte)(245)))));
            this.tpAppearance.Controls.Add(this.pnlMargins);
            this.tpAppearance.Controls.Add(this.pnlTextWrapping);
            this.tpAppearance.Controls.Add(this.pnlLayout);
            this.tpAppearance.Controls.Add(this.pnlColor);
            this.tpAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(101)))), ((int)(((byte)(149)))));
            this.tpAppearance.Location = new System.Drawing.Point(4, 22);
            this.tpAppearance.Margin = new System.Windows.Forms.Padding(0);
            this.tpAppearance.Name = "tpAppearance";
            this.tpAppearance.Size = new System.Drawing.Size(192, 451);
            this.tpAppearance.TabIndex = 1;
            this.tpAppearance.Text = "Appearance";
            // 
            // pnlMargins
            // 
            this.pnlMargins.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlMargins.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMargins.Controls.Add(this.lblLeft);
            this.pnlMargins.Controls.Add(this.nudLeft);
            this.pnlMargins.Controls.Add(this.lblRight);
            this.pnlMargins.Controls.Add(this.nudRight);
            this.pnlMargins.Controls.Add(this.lblTop);
            this.pnlMargins.Controls.Add(this.nudTop);
            this.pnlMargins.Controls.Add(this.lblBottom);
            this.pnlMargins.Controls.Add(this.nudBottom);
            this.pnlMargins.Controls.Add(this.cbMargins);
            this.pnlMargins.Controls.Add(this.lblMargins);
            this.pnlMargins.Location = new System.Drawing.Point(4, 271);
            this.pnlMargins.Name = "pnlMargins";
            this.pnlMargins.Size = new System.Drawing.Size(184, 96);
            this.pnlMargins.TabIndex = 15;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(136, 52);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(25, 13);
            this.lblLeft.TabIndex = 8;
            this.lblLeft.Text = "Left";
            // 
            // nudLeft
            // 
            this.nudLeft.Location = new System.Drawing.Point(139, 68);
            this.nudLeft.Name = "nudLeft";
            this.nudLeft.Size = new System.Drawing.Size(36, 20);
            this.nudLeft.TabIndex = 9;
            this.toolTip.SetToolTip(this.nudLeft, "Margin (in pixels) to the left of the object");
            this.nudLeft.ValueChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(46, 52);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(32, 13);
            this.lblRight.TabIndex = 4;
            this.lblRight.Text = "Right";
            // 
            // nudRight
            // 
            this.nudRight.Location = new System.Drawing.Point(49, 68);
            this.nudRight.Name = "nudRight";
            this.nudRight.Size = new System.Drawing.Size(36, 20);
            this.nudRight.TabIndex = 5;
            this.toolTip.SetToolTip(this.nudRight, "Margin (in pixels) to the right of object");
            this.nudRight.ValueChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(2, 52);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(26, 13);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Top";
            // 
            // nudTop
            // 
            this.nudTop.Location = new System.Drawing.Point(5, 68);
            this.nudTop.Name = "nudTop";
            this.nudTop.Size = new System.Drawing.Size(36, 20);
            this.nudTop.TabIndex = 3;
            this.toolTip.SetToolTip(this.nudTop, "Margin (in pixels) above the object");
            this.nudTop.ValueChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblBottom
            // 
            this.lblBottom.AutoSize = true;
            this.lblBottom.Location = new System.Drawing.Point(91, 52);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(40, 13);
            this.lblBottom.TabIndex = 6;
            this.lblBottom.Text = "Bottom";
            // 
            // nudBottom
            // 
            this.nudBottom.Location = new System.Drawing.Point(94, 68);
            this.nudBottom.Name = "nudBottom";
            this.nudBottom.Size = new System.Drawing.Size(36, 20);
            this.nudBottom.TabIndex = 7;
            this.toolTip.SetToolTip(this.nudBottom, "Margin (in pixels) below the object");
            this.nudBottom.ValueChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // cbMargins
            // 
            this.cbMargins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMargins.FormattingEnabled = true;
            this.cbMargins.Items.AddRange(new object[] {
            "No Margins",
            "Custom Margins"});
            this.cbMargins.Location = new System.Drawing.Point(5, 25);
            this.cbMargins.Name = "cbMargins";
            this.cbMargins.Size = new System.Drawing.Size(170, 21);
            this.cbMargins.TabIndex = 1;
            this.toolTip.SetToolTip(this.cbMargins, "Select the type of margin to use. Custom Margins\r\nallows you to specify values in" +
                    " pixels.");
            this.cbMargins.SelectedIndexChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblMargins
            // 
            this.lblMargins.AutoSize = true;
            this.lblMargins.BackColor = System.Drawing.Color.Transparent;
            this.lblMargins.Location = new System.Drawing.Point(2, 2);
            this.lblMargins.Name = "lblMargins";
            this.lblMargins.Size = new System.Drawing.Size(44, 13);
            this.lblMargins.TabIndex = 0;
            this.lblMargins.Text = "Margins";
            // 
            // pnlTextWrapping
            // 
            this.pnlTextWrapping.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlTextWrapping.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlTextWrapping.Controls.Add(this.lblAlignInline);
            this.pnlTextWrapping.Controls.Add(this.lblAlignRight);
            this.pnlTextWrapping.Controls.Add(this.lblAlignLeft);
            this.pnlTextWrapping.Controls.Add(this.rbInline);
            this.pnlTextWrapping.Controls.Add(this.rbRight);
            this.pnlTextWrapping.Controls.Add(this.rbLeft);
            this.pnlTextWrapping.Controls.Add(this.lblTextWrapping);
            this.pnlTextWrapping.Location = new System.Drawing.Point(4, 176);
            this.pnlTextWrapping.Name = "pnlTextWrapping";
            this.pnlTextWrapping.Size = new System.Drawing.Size(184, 89);
            this.pnlTextWrapping.TabIndex = 14;
            // 
            // lblAlignInline
            // 
            this.lblAlignInline.AutoSize = true;
            this.lblAlignInline.Location = new System.Drawing.Point(139, 67);
            this.lblAlignInline.Name = "lblAlignInline";
            this.lblAlignInline.Size = new System.Drawing.Size(32, 13);
            this.lblAlignInline.TabIndex = 6;
            this.lblAlignInline.Text = "Inline";
            // 
            // lblAlignRight
            // 
            this.lblAlignRight.AutoSize = true;
            this.lblAlignRight.Location = new System.Drawing.Point(77, 67);
            this.lblAlignRight.Name = "lblAlignRight";
            this.lblAlignRight.Size = new System.Drawing.Size(32, 13);
            this.lblAlignRight.TabIndex = 4;
            this.lblAlignRight.Text = "Right";
            // 
            // lblAlignLeft
            // 
            this.lblAlignLeft.AutoSize = true;
            this.lblAlignLeft.Location = new System.Drawing.Point(18, 67);
            this.lblAlignLeft.Name = "lblAlignLeft";
            this.lblAlignLeft.Size = new System.Drawing.Size(25, 13);
            this.lblAlignLeft.TabIndex = 2;
            this.lblAlignLeft.Text = "Left";
            // 
            // rbInline
            // 
            this.rbInline.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInline.BackgroundImage = global::DiggThis.Properties.Resources.AlignmentInline;
            this.rbInline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbInline.Checked = true;
            this.rbInline.FlatAppearance.BorderSize = 0;
            this.rbInline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInline.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbInline.Location = new System.Drawing.Point(135, 24);
            this.rbInline.Name = "rbInline";
            this.rbInline.Size = new System.Drawing.Size(40, 40);
            this.rbInline.TabIndex = 5;
            this.rbInline.TabStop = true;
            this.toolTip.SetToolTip(this.rbInline, "No alignment (display object inline with text)");
            this.rbInline.UseVisualStyleBackColor = true;
            this.rbInline.CheckedChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // rbRight
            // 
            this.rbRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbRight.BackgroundImage = global::DiggThis.Properties.Resources.AlignmentRight;
            this.rbRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbRight.FlatAppearance.BorderSize = 0;
            this.rbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRight.Location = new System.Drawing.Point(73, 24);
            this.rbRight.Name = "rbRight";
            this.rbRight.Size = new System.Drawing.Size(40, 40);
            this.rbRight.TabIndex = 3;
            this.toolTip.SetToolTip(this.rbRight, "Right alignment (text wraps around the left side of the object)");
            this.rbRight.UseVisualStyleBackColor = true;
            this.rbRight.CheckedChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // rbLeft
            // 
            this.rbLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbLeft.BackgroundImage = global::DiggThis.Properties.Resources.AlignmentLeft;
            this.rbLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbLeft.FlatAppearance.BorderSize = 0;
            this.rbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbLeft.Location = new System.Drawing.Point(10, 24);
            this.rbLeft.Name = "rbLeft";
            this.rbLeft.Size = new System.Drawing.Size(40, 40);
            this.rbLeft.TabIndex = 1;
            this.toolTip.SetToolTip(this.rbLeft, "Left alignment (text wraps around the right side of the object)");
            this.rbLeft.UseVisualStyleBackColor = true;
            this.rbLeft.CheckedChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblTextWrapping
            // 
            this.lblTextWrapping.AutoSize = true;
            this.lblTextWrapping.BackColor = System.Drawing.Color.Transparent;
            this.lblTextWrapping.Location = new System.Drawing.Point(2, 2);
            this.lblTextWrapping.Name = "lblTextWrapping";
            this.lblTextWrapping.Size = new System.Drawing.Size(77, 13);
            this.lblTextWrapping.TabIndex = 0;
            this.lblTextWrapping.Text = "Text Wrapping";
            // 
            // pnlLayout
            // 
            this.pnlLayout.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLayout.Controls.Add(this.lblCompact);
            this.pnlLayout.Controls.Add(this.lblNormal);
            this.pnlLayout.Controls.Add(this.rbCompact);
            this.pnlLayout.Controls.Add(this.rbNormal);
            this.pnlLayout.Controls.Add(this.lblLayout);
            this.pnlLayout.Location = new System.Drawing.Point(4, 75);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.Size = new System.Drawing.Size(184, 95);
            this.pnlLayout.TabIndex = 13;
            // 
            // lblCompact
            // 
            this.lblCompact.AutoSize = true;
            this.lblCompact.Location = new System.Drawing.Point(112, 73);
            this.lblCompact.Name = "lblCompact";
            this.lblCompact.Size = new System.Drawing.Size(49, 13);
            this.lblCompact.TabIndex = 4;
            this.lblCompact.Text = "Compact";
            // 
            // lblNormal
            // 
            this.lblNormal.AutoSize = true;
            this.lblNormal.Location = new System.Drawing.Point(29, 73);
            this.lblNormal.Name = "lblNormal";
            this.lblNormal.Size = new System.Drawing.Size(40, 13);
            this.lblNormal.TabIndex = 2;
            this.lblNormal.Text = "Normal";
            // 
            // rbCompact
            // 
            this.rbCompact.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCompact.BackgroundImage = global::DiggThis.Properties.Resources.DiggThisCompactEditor;
            this.rbCompact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbCompact.FlatAppearance.BorderSize = 0;
            this.rbCompact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCompact.Location = new System.Drawing.Point(106, 26);
            this.rbCompact.Name = "rbCompact";
            this.rbCompact.Size = new System.Drawing.Size(60, 40);
            this.rbCompact.TabIndex = 3;
            this.rbCompact.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCompact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip.SetToolTip(this.rbCompact, "Layout the Digg This button in compact mode where\r\nthe button is stretched horizo" +
                    "natally.");
            this.rbCompact.UseVisualStyleBackColor = true;
            this.rbCompact.CheckedChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // rbNormal
            // 
            this.rbNormal.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNormal.BackgroundImage = global::DiggThis.Properties.Resources.DiggThisEditor;
            this.rbNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbNormal.Checked = true;
            this.rbNormal.FlatAppearance.BorderSize = 0;
            this.rbNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNormal.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbNormal.Location = new System.Drawing.Point(19, 26);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(60, 40);
            this.rbNormal.TabIndex = 1;
            this.rbNormal.TabStop = true;
            this.toolTip.SetToolTip(this.rbNormal, "Layout the Digg This button in normal, exapanded\r\nmode. This is the default behav" +
                    "ior.");
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.ContentsChanged);
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblLayout.Location = new System.Drawing.Point(2, 2);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(39, 13);
            this.lblLayout.TabIndex = 0;
            this.lblLayout.Text = "Layout";
            // 
            // pnlColor
            // 
            this.pnlColor.BackgroundImage = global::DiggThis.Properties.Resources.SectionHeader;
            this.pnlColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlColor.Controls.Add(this.tbBkgColor);
            this.pnlColor.Controls.Add(this.lblColor);
            this.pnlColor.Controls.Add(this.btnBkgColor);
            this.pnlColor.Controls.Add(this.lblBkgColor);
            this.pnlColor.Location = new System.Drawing.Point(4, 4);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(184, 65);
            this.pnlColor.TabIndex = 12;
            // 
            // tbBkgColor
            // 
            this.tbBkgColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBkgColor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBkgColor.Location = new System.Drawing.Point(5, 38);
            this.tbBkgColor.MaxLength = 7;
            this.tbBkgColor.Name = "tbBkgColor";
            this.tbBkgColor.Size = new System.Drawing.Size(144, 20);
            this.tbBkgColor.TabIndex = 2;
            this.toolTip.SetToolTip(this.tbBkgColor, ((string)(resources.GetObject("tbBkgColor.ToolTip"))));
            this.tbBkgColor.Leave += new System.EventHandler(this.TextBoxLeave);
            this.tbBkgColor.TextChanged += new System.EventHandler(this.ContentsChanged);
            this.tbBkgColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBkgColor_KeyDown);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.BackColor = System.Drawing.Color.Transparent;
            this.lblColor.Location = new System.Drawing.Point(2, 2);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(31, 13);
            this.lblColor.TabIndex = 0;
            this.lblColor.Text = "Color";
            // 
            // btnBkgColor
            // 
            this.btnBkgColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBkgColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBkgColor.Location = new System.Drawing.Point(149, 38);
            this.btnBkgColor.Name = "btnBkgColor";
            this.btnBkgColor.Size = new System.Drawing.Size(26, 20);
            this.btnBkgColor.TabIndex = 3;
            this.btnBkgColor.Text = "...";
            this.toolTip.SetToolTip(this.btnBkgColor, "Click to pick a color using the Color common dialog.");
            this.btnBkgColor.UseVisualStyleBackColor = true;
            this.btnBkgColor.Click += new System.EventHandler(this.btnBkgColor_Click);
            // 
            // lblBkgColor
            // 
            this.lblBkgColor.AutoSize = true;
            this.lblBkgColor.Location = new System.Drawing.Point(2, 22);
            this.lblBkgColor.Name = "lblBkgColor";
            this.lblBkgColor.Size = new System.Drawing.Size(95, 13);
            this.lblBkgColor.TabIndex = 1;
            this.lblBkgColor.Text = "Background Color:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(101)))), ((int)(((byte)(149)))));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Link";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(5, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(177, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "URL:";
            // 
            // btnMyBlog
            // 
            this.btnMyBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMyBlog.AutoSize = true;
            this.btnMyBlog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnMyBlog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(203)))), ((int)(((byte)(245)))));
            this.btnMyBlog.FlatAppearance.BorderSize = 0;
            this.btnMyBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMyBlog.Image = global::DiggThis.Properties.Resources.blog_logo;
            this.btnMyBlog.Location = new System.Drawing.Point(7, 456);
            this.btnMyBlog.Name = "btnMyBlog";
            this.btnMyBlog.Size = new System.Drawing.Size(28, 38);
            this.btnMyBlog.TabIndex = 1;
            this.btnMyBlog.TabStop = false;
            this.toolTip.SetToolTip(this.btnMyBlog, "Visit my blog");
            this.btnMyBlog.UseVisualStyleBackColor = true;
            this.btnMyBlog.Click += new System.EventHandler(this.btnVisitMyBlog_Click);
            // 
            // ts
            // 
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveSettings,
            this.btnHelp});
            this.ts.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(200, 23);
            this.ts.TabIndex = 2;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSettings.Image = global::DiggThis.Properties.Resources.disk;
            this.btnSaveSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.ToolTipText = "Saves current values as default";
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHelp.Image = global::DiggThis.Properties.Resources.help;
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(23, 20);
            this.btnHelp.Text = "Display ReadMe Document";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // DiggThisEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(173)))), ((int)(((byte)(222)))));
            this.Controls.Add(this.ts);
            this.Controls.Add(this.btnMyBlog);
            this.Controls.Add(this.tb);
            this.Name = "DiggThisEditor";
            this.Size = new System.Drawing.Size(200, 500);
            this.tb.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.pnlSubmission.ResumeLayout(false);
            this.pnlSubmission.PerformLayout();
            this.pnlLink.ResumeLayout(false);
            this.pnlLink.PerformLayout();
            this.tpAppearance.ResumeLayout(false);
            this.pnlMargins.ResumeLayout(false);
            this.pnlMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottom)).EndInit();
            this.pnlTextWrapping.ResumeLayout(false);
            this.pnlTextWrapping.PerformLayout();
            this.pnlLayout.ResumeLayout(false);
            this.pnlLayout.PerformLayout();
            this.pnlColor.ResumeLayout(false);
            this.pnlColor.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        
        }
        #endregion ----( Component )----
    }
}
