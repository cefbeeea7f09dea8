// Replacement for the plug-in helper library's window helpers (no registry serves that library).
// Mono has no user32, so windows are found through the Windows Forms controls that own them: a
// control's window class is the ClassName of its CreateParams.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WLWPluginBase.Win32
{
    public class Win32EnumWindowsItem
    {
        public Win32EnumWindowsItem(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }

    public static class Win32EnumWindows
    {
        private static readonly PropertyInfo createParams =
            typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Returns the first window below parent, depth first, whose window class is className,
        /// or null when there is none.
        /// </summary>
        public static Win32EnumWindowsItem FindByClassName(IntPtr parent, string className)
        {
            Control control = Control.FromHandle(parent);
            if (control == null)
                return null;

            foreach (Control child in control.Controls)
            {
                if (((CreateParams)createParams.GetValue(child, null)).ClassName == className)
                    return new Win32EnumWindowsItem(child.Handle);

                Win32EnumWindowsItem item = FindByClassName(child.Handle, className);
                if (item != null)
                    return item;
            }
            return null;
        }
    }

    public static class Win32IEHelper
    {
        /// <summary>Returns the HTML that the browser window shows: the text of the control that owns it.</summary>
        public static string GetHtml(IntPtr hwnd)
        {
            return Control.FromHandle(hwnd).Text;
        }
    }
}
