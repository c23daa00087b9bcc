using System.Drawing;
using System.Windows.Forms;
using generalPopup.Properties;

namespace systemOptimizer.generalPopup.waitPopup
{
    /// <summary>
    /// No button: it shows the processing image until its owner calls GeneralPopup.hidePopup.
    /// </summary>
    public class WaitPopup : PopupForm
    {
        public PictureBox picBoxProcessing;

        public WaitPopup(InformHide inform)
            : base(inform, Resources.popupBackground2)
        {
            picBoxProcessing = new PictureBox();
            picBoxProcessing.Name = "picBoxProcessing";
            picBoxProcessing.Bounds = new Rectangle(164, 105, 32, 32);
            picBoxProcessing.Image = Resources.processing;
            Controls.Add(picBoxProcessing);
        }
    }
}
