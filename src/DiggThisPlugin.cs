/*
 * Adds a Digg button as smart content in the Windows Live Writer editor. On insertion,
 * CreateContent reads the editor surface's HTML and stores the post title and first non-empty
 * paragraph in the DiggThisConfig tied to the content. GenerateEditorHtml shows a PNG preview
 * picked by Compact, while GeneratePublishHtml emits optional digg_* script variables followed by
 * the Digg loader script, with all state read through DiggThisConfig.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using WindowsLive.Writer.Api;

using WLWPluginBase.Win32;

using DiggThis.Forms;
using DiggThis.Properties;

namespace DiggThis
{
    [WriterPlugin(
      "B3E14793-948F-49af-A347-D19C374A7C4F",
      "DiggThis",
      "Resources.DiggThis.png",
      Description = "Inserts a Digg This button in the Windows Live Writer editor.",
      PublisherUrl = "http://publisher.example")]
    [InsertableContentSource("DiggThis")]
    public class DiggThisPlugin : SmartContentSource
    {

        //----------------------------------------------------------------------
        // Constants
        //----------------------------------------------------------------------
        #region Constants

        private const RegexOptions RXO_DEFAULTS =
          RegexOptions.Compiled |
          RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace;

        /// <summary>
        /// Patterns for the editor HTML: the title span, the body div, paragraphs inside the body,
        /// and any opening or closing tag ('&lt;' then a letter or slash, up to '&gt;') for
        /// stripping markup.
        /// </summary>
        private const string
          RXP_EXTRACT_POST_TITLE = "<span[\\s]+class=postTitle.*?>(?<postTitle>.*?)</span>",
          RXP_EXTRACT_POST_BODY = "<div[\\s]+class=postBody.*?>(?<postBody>.*?)</div>",
          RXP_EXTRACT_POST_TEXT = "<p[\\s]*.*?>(?<postText>.*?)</p>",
          RXP_STRIP_HTML = "<[a-zA-Z\\/][^>]*>";

        private const string
          RXG_POST_TITLE = "postTitle",
          RXG_POST_BODY = "postBody",
          RXG_POST_TEXT = "postText";

        /// <summary>
        /// Window class searched among the owner's child windows to reach the editing surface's
        /// HTML.
        /// </summary>
        private const string
          WNDCLSNAME_IE_SERVER = "Internet Explorer_Server";

        #endregion Constants

        //----------------------------------------------------------------------
        // 'SmartContentSource' overriden methods
        //----------------------------------------------------------------------
        #region SmartContentSource overriden methods

        public override DialogResult CreateContent(IWin32Window owner, ISmartContent newContent) {

            DiggThisConfig diggThisConfig = DiggThisConfig.Load(newContent);

            // Title and text come from the editor HTML as it stands when the button is inserted,
            // and OK is returned without showing any form.
            diggThisConfig.Title = ExtractPostTitle(owner.Handle);
            diggThisConfig.Text = ExtractPostText(owner.Handle);

            return DialogResult.OK;
        }

        public override SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite) {
            return new DiggThisEditor(editorSite);
        }

        public override String GenerateEditorHtml(ISmartContent content, IPublishingContext ctx) {

            DiggThisConfig diggThisConfig = DiggThisConfig.GetInstance(content);

            // Images are rebuilt only when the file for the mode Compact selects is not among the
            // content's files; otherwise the stored image is reused.
            if (!content.Files.Contains(
                diggThisConfig.Compact ? diggThisConfig.ImgCompactFilename : diggThisConfig.ImgFilename)) {

                diggThisConfig.ImgFilename = String.Format("{0}.png", Guid.NewGuid());

                // Hack inspired by the ScreenhotHelper class in the Windows Live Writer source code.

                IntPtr hImgNormal = Resources.DiggThisEditor.GetHbitmap();
                IntPtr hImgCompact = Resources.DiggThisCompactEditor.GetHbitmap();

                // Existing files are cleared first so the content holds just the two freshly
                // written images.
                content.Files.RemoveAll();
                // The images are written when added, so they are released right after.
                using (Image imgNormal = Image.FromHbitmap(hImgNormal))
                using (Image imgCompact = Image.FromHbitmap(hImgCompact))
                {
                    content.Files.AddImage(diggThisConfig.ImgFilename, imgNormal, ImageFormat.Png);
                    content.Files.AddImage(diggThisConfig.ImgCompactFilename, imgCompact, ImageFormat.Png);
                }
            }

            // This weird creation of IMG node elements is required 
            // in order to allow the IMG node to be resizable.
            //
            return String.Format(
              "<img style=\"background-color: {0}; border: 0px;\" src=\"file:///{1}\"></img>",
              diggThisConfig.BkgColor,
              diggThisConfig.Compact ? diggThisConfig.ImgCompactUrl : diggThisConfig.ImgUrl);
        }

        public override String GeneratePublishHtml(ISmartContent content, IPublishingContext ctx) {

            DiggThisConfig diggThisConfig = DiggThisConfig.GetInstance(content);

            StringBuilder sb = new StringBuilder();

            // The variable block is written only when the config reports optional properties, and
            // each variable inside it is still skipped when its value is null or empty.
            if (diggThisConfig.HasOptionalProperties) {
                sb.AppendLine();
                sb.AppendLine("<script type='text/javascript'><!--");
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_url = '{0}';", diggThisConfig.Url);
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_title = '{0}';", diggThisConfig.Title);
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_bodytext = '{0}';", diggThisConfig.Text);
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_topic = '{0}';", diggThisConfig.Topic);
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_bgcolor = '{0}';", diggThisConfig.BkgColor);
                AppendFormatLineIfNotNullOrEmpty(sb, "digg_skin = '{0}';", diggThisConfig.Skin);
                sb.AppendLine("//--></script>");
            }

            // The loader script always follows the optional block, so any digg_* values are set
            // before it loads.
            sb.AppendLine("<script src='http://digg.com/tools/diggthis.js' type='text/javascript'></script>");

            return sb.ToString();
        }

        #endregion SmartContentSource overriden methods

        //----------------------------------------------------------------------
        // Public and private methods
        //----------------------------------------------------------------------
        #region Public and private methods

        private static String ExtractPostTitle(IntPtr owner) {

            String postTitle = String.Empty;

            Win32EnumWindowsItem itemIE = Win32EnumWindows.FindByClassName(owner, WNDCLSNAME_IE_SERVER);
            if (itemIE != null) {
                Regex rx = new Regex(
                  RXP_EXTRACT_POST_TITLE,
                  RXO_DEFAULTS);
                // Only the first title span is used; RXO_DEFAULTS lacks Singleline, so '.' does
                // not cross line breaks and a title split over lines leaves the group empty.
                postTitle = rx.Match(Win32IEHelper.GetHtml(itemIE.Handle)).Groups[RXG_POST_TITLE].Value;
            }

            // A title equal to the BlankPostTitle resource string is returned as empty rather than
            // passed on.
            if (!Resources.BlankPostTitle.Equals(postTitle)) {
                return postTitle;
            } else {
                return String.Empty;
            }
        }

        private static String ExtractPostBody(IntPtr owner) {

            String postBody = String.Empty;

            Win32EnumWindowsItem itemIE = Win32EnumWindows.FindByClassName(owner, WNDCLSNAME_IE_SERVER);
            if (itemIE != null) {
                // This pattern adds Singleline so the lazy group can span line breaks; it ends at
                // the first closing div tag.
                Regex rx = new Regex(
                  RXP_EXTRACT_POST_BODY,
                  RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                postBody = rx.Match(Win32IEHelper.GetHtml(itemIE.Handle)).Groups[RXG_POST_BODY].Value;

            }

            return postBody;
        }

        private static String ExtractPostText(IntPtr owner) {

            String postText = String.Empty;

            String postBody = ExtractPostBody(owner);

            // find the first paragraph that is not empty.

            Regex rx = new Regex(
              RXP_EXTRACT_POST_TEXT,
              RXO_DEFAULTS);

            // Paragraphs are taken in order: for '<p></p><p>Hi <b>there</b></p>' the first match
            // is empty and skipped, and the second yields 'Hi there'.
            MatchCollection matches = rx.Matches(postBody);

            foreach (Match match in matches) {
                String postText_tmp = match.Groups[RXG_POST_TEXT].Value;
                if (!String.IsNullOrEmpty(postText_tmp)) {
                    postText = new Regex(
                      RXP_STRIP_HTML,
                      RXO_DEFAULTS).Replace(postText_tmp, String.Empty).Trim();
                    // The loop stops at the first non-empty match even if stripping leaves
                    // nothing, e.g. '<p><br></p>', and then the fallback below runs.
                    break;
                }
            }

            // Falls back to the whole body with tags removed; an empty body yields an empty
            // string.
            if (String.IsNullOrEmpty(postText)) {
                postText = new Regex(
                  RXP_STRIP_HTML,
                  RXO_DEFAULTS).Replace(postBody, String.Empty).Trim();
            }

            return postText;
        }

        private static void AppendFormatLineIfNotNullOrEmpty(StringBuilder sb, string format, string value) {
            if (!String.IsNullOrEmpty(value)) {
                // Escapes for a single-quoted JavaScript string: backslashes are doubled first so
                // added ones are not doubled again, "It's" becomes "It\'s", line breaks become \r
                // and \n, and '</' becomes '<\/' so the text cannot end the script element.
                string escaped = value
                  .Replace("\\", "\\\\")
                  .Replace("'", "\\'")
                  .Replace("\r", "\\r")
                  .Replace("\n", "\\n")
                  .Replace("</", "<\\/");
                sb.AppendFormat(format, escaped);
                sb.AppendLine();
            }
        }

        #endregion Public and private methods
    }
}
