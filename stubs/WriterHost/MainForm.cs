// Stand-in for the blog editor that hosts the plug-in (the real one can't be had here). It does the
// host's part and no more: it lists the plug-in from its attributes, shows the post in a stand-in for
// the editor's browser window, and makes the host's calls for Insert and Publish, with the plug-in's
// sidebar beside the post.
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using DiggThis;

namespace WriterHost
{
    public class MainForm : Form, ISmartContentEditorSite
    {
        /// <summary>The editor's placeholder title, shown for a post without a title.</summary>
        private const string BlankPostTitle = "Enter Post Title Here";

        private const string SamplePost =
            "<span class=postTitle>Hello from the host</span>\r\n" +
            "<div class=postBody>\r\n<p></p>\r\n<p>This is my <b>first</b> post.</p>\r\n<p>More to come.</p>\r\n</div>";

        private SmartContentSource plugin = new DiggThisPlugin();
        private SmartContent content;
        private SmartContentEditor editor;
        private TextBox editorHtml = Multiline(new TextBox(), true);
        private TextBox publishHtml = Multiline(new TextBox(), true);
        private PictureBox preview = new PictureBox();
        private ToolStripStatusLabel status = new ToolStripStatusLabel();

        [STAThread]
        public static void Main(string[] args)
        {
            // A plug-in's failure is shown, not fatal to the editor.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message, "WriterHost"); };
            Application.Run(new MainForm(args.Length > 0 ? File.ReadAllText(args[0]) : SamplePost));
        }

        public MainForm(string postHtml)
        {
            Text = "WriterHost";
            Size = new Size(1000, 700);

            // Register the plug-in from its attributes, as the host lists it.
            Type type = plugin.GetType();
            WriterPluginAttribute info = (WriterPluginAttribute)Attribute.GetCustomAttribute(type, typeof(WriterPluginAttribute));
            InsertableContentSourceAttribute insertable = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(type, typeof(InsertableContentSourceAttribute));
            Button insert = new Button();
            insert.Text = "Insert " + insertable.MenuText;
            insert.Image = Image.FromStream(type.Assembly.GetManifestResourceStream(type.Namespace + "." + info.ImagePath));
            insert.TextImageRelation = TextImageRelation.ImageBeforeText;
            insert.AutoSize = true;
            insert.Click += Insert;
            new ToolTip().SetToolTip(insert, info.Name + ": " + info.Description);
            Button publish = new Button();
            publish.Text = "Publish";
            publish.Click += delegate { if (content != null) publishHtml.Text = Place(plugin.GeneratePublishHtml(content, null)); };

            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.AutoSize = true;
            bar.Controls.AddRange(new Control[] { insert, publish });

            TextBox post = Multiline(new PostView(), false);
            post.Text = postHtml.Replace("<span class=postTitle></span>", "<span class=postTitle>" + BlankPostTitle + "</span>");
            preview.SizeMode = PictureBoxSizeMode.CenterImage;
            // Each edit loads the preview before the next one starts: Mono's loads can't overlap.
            preview.WaitOnLoad = true;
            TableLayoutPanel panes = new TableLayoutPanel();
            panes.Dock = DockStyle.Fill;
            panes.ColumnCount = panes.RowCount = 2;
            panes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panes.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            panes.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            panes.Controls.Add(Pane("Post", post));
            panes.Controls.Add(Pane("Editor view", preview));
            panes.Controls.Add(Pane("Editor HTML", editorHtml));
            panes.Controls.Add(Pane("Publish HTML", publishHtml));

            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(status);
            Controls.AddRange(new Control[] { panes, bar, statusStrip });
        }

        public void UpdateStatusBar(string statusText)
        {
            status.Text = statusText;
        }

        private void Insert(object sender, EventArgs e)
        {
            SmartContent newContent = new SmartContent();
            if (plugin.CreateContent(this, newContent) != DialogResult.OK)
                return;
            content = newContent;
            if (editor == null)
            {
                editor = plugin.CreateEditor(this);
                editor.Dock = DockStyle.Right;
                editor.ContentEdited += delegate { ShowEditorHtml(); };
                Controls.Add(editor);
            }
            editor.SelectedContent = content;
            ShowEditorHtml();
        }

        private void ShowEditorHtml()
        {
            string html = plugin.GenerateEditorHtml(content, null);
            editorHtml.Text = Place(html);
            Match img = Regex.Match(html, "background-color: (?<color>[^;]*);.*src=\"file:///(?<path>[^\"]*)\"");
            preview.BackColor = ColorTranslator.FromHtml(img.Groups["color"].Value);
            preview.ImageLocation = Uri.UnescapeDataString(img.Groups["path"].Value);
        }

        /// <summary>Places the plug-in's HTML in the post as the content's layout says.</summary>
        private string Place(string html)
        {
            ILayoutStyle layout = content.Layout;
            return String.Format("<div style=\"float: {0}; margin: {1}px {2}px {3}px {4}px;\">{5}</div>",
                layout.Alignment.ToString().ToLower(), layout.TopMargin, layout.RightMargin, layout.BottomMargin, layout.LeftMargin, html);
        }

        private static TextBox Multiline(TextBox box, bool readOnly)
        {
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Both;
            box.ReadOnly = readOnly;
            return box;
        }

        private static Control Pane(string title, Control body)
        {
            Panel pane = new Panel();
            Label label = new Label();
            label.Text = title;
            label.Dock = DockStyle.Top;
            pane.Dock = body.Dock = DockStyle.Fill;
            pane.Controls.AddRange(new Control[] { body, label });
            return pane;
        }
    }

    /// <summary>The stand-in for the editor's browser window: its text is the post's HTML.</summary>
    public class PostView : TextBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassName = "Internet Explorer_Server";
                return cp;
            }
        }
    }
}
