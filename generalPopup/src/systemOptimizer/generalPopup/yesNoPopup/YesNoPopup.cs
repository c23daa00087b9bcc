using System.Drawing;
using System.Windows.Forms;
using generalPopup.Properties;

namespace systemOptimizer.generalPopup.yesNoPopup
{
    /// <summary>
    /// A question with Yes and No, which give DialogResult.Yes and DialogResult.No.
    /// </summary>
    public class YesNoPopup : PopupForm
    {
        public YesNoPopup(InformHide inform)
            : base(inform, Resources.popupBackground)
        {
            addButton("picBoxYes", new Point(90, 110), Resources.yesIdle, Resources.yesHover, DialogResult.Yes);
            addButton("picBoxNo", new Point(190, 110), Resources.noIdle, Resources.noHover, DialogResult.No);
        }
    }
}
