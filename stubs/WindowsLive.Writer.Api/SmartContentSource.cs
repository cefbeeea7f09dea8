// Stand-in for the blog editor's plug-in API (the host that loads the plug-in can't be had here):
// the calls the host makes on a plug-in and the sidebar it shows for the selected content.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    public abstract class SmartContentSource
    {
        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);
        public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite);
        public abstract string GenerateEditorHtml(ISmartContent content, IPublishingContext publishingContext);
        public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
    }

    public class SmartContentEditor : UserControl
    {
        private ISmartContent selectedContent;

        /// <summary>Raised when the editor has changed the selected content, so the host redraws it.</summary>
        public event EventHandler ContentEdited;

        /// <summary>The content the sidebar edits; the host sets it.</summary>
        public ISmartContent SelectedContent
        {
            get { return selectedContent; }
            set
            {
                selectedContent = value;
                OnSelectedContentChanged();
            }
        }

        protected virtual void OnSelectedContentChanged()
        {
        }

        protected void OnContentEdited()
        {
            if (ContentEdited != null)
                ContentEdited(this, EventArgs.Empty);
        }
    }

    public interface ISmartContentEditorSite
    {
        void UpdateStatusBar(string statusText);
    }

    public interface IPublishingContext
    {
    }
}
