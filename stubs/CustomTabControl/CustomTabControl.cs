/*
 * Stand-in for the outside CustomTabControl library, which no package registry serves: a plain
 * TabControl that keeps the style settings its callers make and draws as a TabControl does.
 */
using System.Drawing;

namespace System.Windows.Forms
{
    public enum TabStyle
    {
        None,
        Default,
        VisualStudio,
        Rounded,
        Angled,
        Chrome,
        IE8,
        VS2010
    }

    public class TabStyleProvider
    {
        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public Color CloserColorActive { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
    }

    public class CustomTabControl : TabControl
    {
        private TabStyleProvider styleProvider = new TabStyleProvider();

        public TabStyle DisplayStyle { get; set; }

        public TabStyleProvider DisplayStyleProvider
        {
            get { return styleProvider; }
        }
    }
}
