// Stand-in for the control library: the strip along one edge of a form where toolbars dock. It holds no
// toolbars; it is a panel docked to the edge its DockedPosition names.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition mDockedPosition;

        public DockedPosition DockedPosition
        {
            get { return mDockedPosition; }
            set
            {
                mDockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    public enum DockedPosition { Left, Right, Top, Bottom }
}
