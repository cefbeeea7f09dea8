/*
 * Drives the plug-in through the calls the host makes. CreateContent runs on a fresh SmartContent
 * with a MainForm or a bare Form as owner. GenerateEditorHtml and GeneratePublishHtml run on
 * content set up through DiggThisConfig. CreateEditor runs with this class as the editor site,
 * which records the status text. Saved defaults live in a .config file beside the plug-in
 * assembly, and the constructor and Dispose delete it. xUnit builds a new instance for each test,
 * so each test starts and ends without stored defaults. The sidebar tests find controls by name
 * and drive them by setting Text, Checked, SelectedIndex or Value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DiggThis;
using DiggThis.Forms;
using DiggThis.Utils;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

// The tests share DiggThis.dll.config and the WinForms message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiggThis.Tests
{
    /// <summary>
    /// Acts as its own ISmartContentEditorSite, so text the sidebar reports through UpdateStatusBar
    /// lands in the status field where the tests can assert on it.
    /// </summary>
    public class PluginTests : IDisposable, ISmartContentEditorSite
    {
        /// <summary>
        /// Same shape as the host's sample post: a title span and a body whose first paragraph is
        /// empty. InsertTakesTitleAndTextFromThePost expects "First words." from it, so the empty
        /// paragraph is skipped and the bold tag is dropped.
        /// </summary>
        private const string Post =
            "<span class=postTitle>My title</span>\r\n<div class=postBody>\r\n<p></p>\r\n<p>First <b>words</b>.</p>\r\n<p>Next.</p>\r\n</div>";
        private static readonly string ConfigFile = typeof(DiggThisPlugin).Assembly.Location + ".config";

        private DiggThisPlugin plugin = new DiggThisPlugin();
        private string status;

        public PluginTests()
        {
            // File.Delete does nothing when the file is absent, so this clears any stored defaults
            // whether or not an earlier test saved some.
            File.Delete(ConfigFile);
        }

        public void Dispose()
        {
            File.Delete(ConfigFile);
        }

        void ISmartContentEditorSite.UpdateStatusBar(string statusText)
        {
            status = statusText;
        }

        /// <summary>
        /// Runs the host's Insert step and disposes the owner once CreateContent returns; any
        /// result but OK fails the test. A MainForm owner holds the post in a PostView child, while
        /// a bare Form has no such child.
        /// </summary>
        private SmartContent Insert(Form owner)
        {
            SmartContent content = new SmartContent();
            using (owner)
            {
                Assert.Equal(DialogResult.OK, plugin.CreateContent(owner, content));
            }
            return content;
        }

        private static T Find<T>(Control editor, string name) where T : Control
        {
            // Searches all descendants by control name and takes the first match; a name that is
            // not found throws IndexOutOfRangeException rather than failing an assertion.
            return (T)editor.Controls.Find(name, true)[0];
        }

        [Fact]
        public void RegisterNamesThePluginAndItsEmbeddedIcon()
        {
            WriterPluginAttribute info = (WriterPluginAttribute)Attribute.GetCustomAttribute(typeof(DiggThisPlugin), typeof(WriterPluginAttribute));
            InsertableContentSourceAttribute insertable = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(typeof(DiggThisPlugin), typeof(InsertableContentSourceAttribute));
            Assert.Equal("DiggThis", insertable.MenuText);
            // The resource name is the plug-in's namespace plus ImagePath, as MainForm builds it;
            // Image.FromStream fails unless the resource exists and decodes as an image.
            using (Stream icon = typeof(DiggThisPlugin).Assembly.GetManifestResourceStream("DiggThis." + info.ImagePath))
            {
                Assert.NotNull(Image.FromStream(icon));
            }
        }

        /// <summary>
        /// MainForm turns an empty title span into its placeholder title, so the second row's
        /// expected "" shows that the placeholder is read as no title. The other rows check that a
        /// post with no title span gives "", that a blank first paragraph is skipped and inline
        /// tags are dropped, and that a line break inside a paragraph is kept as CRLF.
        /// </summary>
        [Theory]
        [InlineData(Post, "My title", "First words.")]
        [InlineData("<span class=postTitle></span><div class=postBody><p>A</p></div>", "", "A")]
        [InlineData("<div class=postBody><p> </p>Just <i>text</i></div>", "", "Just text")]
        [InlineData("<div class=postBody><p>A line\r\nthat breaks</p></div>", "", "A line\r\nthat breaks")]
        public void InsertTakesTitleAndTextFromThePost(string post, string title, string text)
        {
            DiggThisConfig config = DiggThisConfig.GetInstance(Insert(new MainForm(post)));
            Assert.Equal(title, config.Title);
            Assert.Equal(text, config.Text);
        }

        [Fact]
        public void InsertWithoutBrowserWindowLeavesFieldsEmpty()
        {
            // A bare Form has no child with the browser window's class, and both fields are then
            // expected to stay empty rather than the insert failing.
            DiggThisConfig config = DiggThisConfig.GetInstance(Insert(new Form()));
            Assert.Equal("", config.Title);
            Assert.Equal("", config.Text);
        }

        [Fact]
        public void EditorViewAttachesBothPreviewsAndShowsTheCurrentLayout()
        {
            SmartContent content = new SmartContent();
            DiggThisConfig config = DiggThisConfig.GetInstance(content);
            config.BkgColor = "#FF8000";
            string normal = plugin.GenerateEditorHtml(content, null);
            string name = config.ImgFilename;
            Assert.True(content.Contains(name) && content.Contains("_" + name));
            Assert.Equal(String.Format("<img style=\"background-color: #FF8000; border: 0px;\" src=\"file:///{0}\"></img>", config.ImgUrl), normal);

            // With Compact on, the src is expected to switch to the "_" file while ImgFilename
            // stays the same, so the underscore-prefixed file is the compact image.
            config.Compact = true;
            Assert.Contains("file:///" + content.GetUri("_" + name).AbsolutePath + "\"", plugin.GenerateEditorHtml(content, null));
            Assert.Equal(name, config.ImgFilename);
        }

        [Fact]
        public void PublishWritesTheSetOptionsEscapedAndTheLoader()
        {
            const string loader = "<script src='http://digg.com/tools/diggthis.js' type='text/javascript'></script>\r\n";
            SmartContent content = new SmartContent();
            // With no options set, the publish HTML is expected to be the loader script alone.
            // Environment.NewLine is mapped to CRLF so the comparison holds on either line ending.
            Assert.Equal(loader, plugin.GeneratePublishHtml(content, null).Replace(Environment.NewLine, "\r\n"));

            DiggThisConfig config = DiggThisConfig.GetInstance(content);
            // The title holds a quote, a backslash, a closing script tag and a newline. The
            // expected output escapes them as \', \\, <\/ and \n, so the value stays inside the
            // JavaScript string and the script block.
            config.Title = "It's a \\ </script>\nline";
            config.Compact = true;
            Assert.Equal(
                "\r\n<script type='text/javascript'><!--\r\n" +
                "digg_title = 'It\\'s a \\\\ <\\/script>\\nline';\r\n" +
                "digg_skin = 'compact';\r\n" +
                "//--></script>\r\n" + loader,
                plugin.GeneratePublishHtml(content, null).Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void SidebarShowsTheContentAndWritesEditsBack()
        {
            SmartContent content = new SmartContent();
            DiggThisConfig config = DiggThisConfig.GetInstance(content);
            config.Title = "Old";
            config.Compact = true;
            config.TextWrapping = Alignment.Right;
            int edits = 0;
            using (SmartContentEditor editor = plugin.CreateEditor(this))
            {
                editor.ContentEdited += delegate { edits++; };
                // Setting SelectedContent is expected to fill the controls from the config without
                // raising ContentEdited, which is why edits is still 0.
                editor.SelectedContent = content;
                Assert.Equal("Old", Find<TextBox>(editor, "tbTitle").Text);
                Assert.True(Find<RadioButton>(editor, "rbCompact").Checked);
                Assert.True(Find<RadioButton>(editor, "rbRight").Checked);
                Assert.Equal(0, edits);

                Find<TextBox>(editor, "tbTitle").Text = "New title";
                Assert.Equal("New title", config.Title);
                // "New title" has 9 characters and 66 are reported left, so the expected limit is
                // 75. The single edit counts one ContentEdited.
                Assert.Equal("66 characters left", status);
                Assert.Equal(1, edits);

                // The config is expected to follow both radio choices: Compact turns false and
                // TextWrapping becomes Left.
                Find<RadioButton>(editor, "rbNormal").Checked = true;
                Find<RadioButton>(editor, "rbLeft").Checked = true;
                Assert.False(config.Compact);
                Assert.Equal(Alignment.Left, config.TextWrapping);
            }
        }

        [Fact]
        public void SidebarColourBoxKeepsTypingAndClearsAnInvalidColour()
        {
            SmartContent content = new SmartContent();
            using (SmartContentEditor editor = plugin.CreateEditor(this))
            {
                editor.SelectedContent = content;
                TextBox box = Find<TextBox>(editor, "tbBkgColor");
                // A lone "#" is a partial entry and stays in the box. A full six-digit colour is
                // written to the config. "#12AG" contains a non-hex digit and clears both the box
                // and the config to "".
                box.Text = "#";
                Assert.Equal("#", box.Text);
                box.Text = "#12AB3F";
                Assert.Equal("#12AB3F", DiggThisConfig.GetInstance(content).BkgColor);
                box.Text = "#12AG";
                Assert.Equal("", box.Text);
                Assert.Equal("", DiggThisConfig.GetInstance(content).BkgColor);
            }
        }

        [Fact]
        public void SidebarShowsMarginsOnlyWhenCustom()
        {
            SmartContent content = new SmartContent();
            DiggThisConfig config = DiggThisConfig.GetInstance(content);
            using (Form form = new Form())
            {
                SmartContentEditor editor = plugin.CreateEditor(this);
                form.Controls.Add(editor);
                // The form is shown because Visible reads false for any control whose parent form
                // is hidden; tab index 1 is selected to bring the margin controls onto the shown
                // page.
                form.Show();
                editor.SelectedContent = content;
                Find<TabControl>(editor, "tb").SelectedIndex = 1;
                NumericUpDown top = Find<NumericUpDown>(editor, "nudTop");
                Assert.False(top.Visible);

                // Index 1 is expected to mean custom margins and index 0 to reset them. Going back
                // to 0 sets CustomMargins false and zeroes TopMargin in both the config and the
                // box.
                Find<ComboBox>(editor, "cbMargins").SelectedIndex = 1;
                top.Value = 5;
                Assert.True(top.Visible);
                Assert.True(config.CustomMargins);
                Assert.Equal(5, config.TopMargin);

                Find<ComboBox>(editor, "cbMargins").SelectedIndex = 0;
                Assert.False(top.Visible);
                Assert.False(config.CustomMargins);
                Assert.Equal(0, config.TopMargin);
                Assert.Equal(0, top.Value);
            }
        }

        [Fact]
        public void SavedDefaultsAreLoadedByTheNextInsert()
        {
            DiggThisConfig config = DiggThisConfig.GetInstance(new SmartContent());
            config.Topic = "programming";
            config.BkgColor = "#00FF00";
            config.Compact = true;
            config.TextWrapping = Alignment.Left;
            config.CustomMargins = true;
            config.LeftMargin = 7;
            // Store is expected to save the option defaults but not the title. The next Insert
            // takes "My title" from the post rather than "Not a default".
            config.Title = "Not a default";
            config.Store();

            DiggThisConfig loaded = DiggThisConfig.GetInstance(Insert(new MainForm(Post)));
            Assert.Equal("programming", loaded.Topic);
            Assert.Equal("#00FF00", loaded.BkgColor);
            Assert.True(loaded.Compact && loaded.CustomMargins);
            Assert.Equal(Alignment.Left, loaded.TextWrapping);
            Assert.Equal(7, loaded.LeftMargin);
            Assert.Equal("My title", loaded.Title);
        }

        [Fact]
        public void InvalidColourIsStoredAsNothing()
        {
            DiggThisConfig config = DiggThisConfig.GetInstance(new SmartContent());
            // "#FFF" has three digits, and ColorUtil rejects it (see ColorUtilConvertsAndRejects),
            // so BkgColor reads back as "". The saved file is then expected to hold an empty
            // BkgColor element.
            config.BkgColor = "#FFF";
            Assert.Equal("", config.BkgColor);
            config.Store();
            Assert.Contains("<BkgColor />", File.ReadAllText(ConfigFile));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MissingOrMalformedConfigLeavesTheContent(bool malformed)
        {
            // The false row runs with no config file, since the constructor deleted it. The true
            // row writes a truncated document whose TopMargin is not a number. Either way Load is
            // expected to keep the values already on the content, Topic "music" and TopMargin 4.
            if (malformed)
                File.WriteAllText(ConfigFile, "<DiggThisConfig><Topic>x</Topic><TopMargin>oops");
            SmartContent content = new SmartContent();
            DiggThisConfig.GetInstance(content).Topic = "music";
            DiggThisConfig.GetInstance(content).TopMargin = 4;
            DiggThisConfig loaded = DiggThisConfig.Load(content);
            Assert.Equal("music", loaded.Topic);
            Assert.Equal(4, loaded.TopMargin);
        }

        [Fact]
        public void ColorUtilConvertsAndRejects()
        {
            Assert.Equal("#FF8000", ColorUtil.ColorToHexString(Color.FromArgb(255, 128, 0)));
            // Alpha is expected to be ignored when formatting, so alpha 0 still gives #FF8000,
            // while Transparent comes out by name. Parsing accepts lowercase, spaces and no "#".
            // "#FFF" throws, seven digits are invalid, and null reports invalid rather than
            // throwing.
            Assert.Equal("#FF8000", ColorUtil.ColorToHexString(Color.FromArgb(0, 255, 128, 0)));
            Assert.Equal("Transparent", ColorUtil.ColorToHexString(Color.Transparent));
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), ColorUtil.HexStringToColor("ff 80 00").ToArgb());
            Assert.Throws<ArgumentException>(() => ColorUtil.HexStringToColor("#FFF"));
            Assert.True(ColorUtil.IsValidColor("#0a0B0c"));
            Assert.False(ColorUtil.IsValidColor("#FFFFFFF"));
            Assert.False(ColorUtil.IsValidColor(null));
        }
    }
}
