using System.Drawing;
using System.Windows.Forms;
using generalPopup.Properties;

namespace systemOptimizer.generalPopup.okPopup
{
    /// <summary>
    /// A message with one OK button, which gives DialogResult.OK.
    /// </summary>
    public class OkPopup : PopupForm
    {
        public OkPopup(InformHide inform)
            : base(inform, Resources.popupBackground)
        {
            addButton("picBoxOk", new Point(140, 110), Resources.okPopupIdle, Resources.okPopupHover, DialogResult.OK);
        }
    }
}
