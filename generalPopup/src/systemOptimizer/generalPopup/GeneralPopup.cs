/*
 * Wraps three dialog forms behind one object and routes each call to the form chosen by a type
 * string. The constructor builds all three forms up front and gives each its hidePopup method as a
 * callback. init stores the type and configures the matching form. It must run before showPopup,
 * hidePopup or getPopup, since they compare against that stored string. The visible flag is raised
 * when a dialog is shown and cleared when hidePopup closes it.
 */
using systemOptimizer.generalPopup.okPopup;
using systemOptimizer.generalPopup.waitPopup;
using systemOptimizer.generalPopup.yesNoPopup;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer.generalPopup
{

    public class GeneralPopup
    {
        private OkPopup okPop;
        private WaitPopup waitPop;
        private YesNoPopup yesNoPop;

        private Boolean visible;
        private String popupType;

        public Boolean Visible
        {
            get { return visible; }
        }


        public GeneralPopup()
        {
            visible = false;
            okPop = new OkPopup(hidePopup);
            waitPop = new WaitPopup(hidePopup);
            yesNoPop = new YesNoPopup(hidePopup);
        }

        public void init(Point loc, Size siz, String title, String msg, String type)
        {
            popupType = type;
            // Matching is exact and case-sensitive. Only "ok", "wait" and "yesNo" configure a
            // form; any other value is stored but configures nothing.
            if (popupType.Equals("ok"))
            {
                okPop.init(loc, siz, title, msg);
            }
            else if (popupType.Equals("wait"))
            {
                waitPop.init(loc, siz, title, msg);
            }
            else if (popupType.Equals("yesNo"))
            {
                yesNoPop.init(loc, siz, title, msg);
            }
        }

        public DialogResult showPopup()
        {
            if (popupType.Equals("ok"))
            {
                // ShowDialog blocks until the form closes, so the flag is set beforehand and stays
                // true while the modal dialog runs.
                visible = true;
                return okPop.ShowDialog();
            }
            else if (popupType.Equals("wait"))
            {
                visible = true;
                return waitPop.ShowDialog();
            }
            else if (popupType.Equals("yesNo"))
            {
                visible = true;
                return yesNoPop.ShowDialog();
            }
            // An unrecognised type shows nothing and reports None.
            return DialogResult.None;

        }
        public void hidePopup(Boolean b)
        {
            if (popupType.Equals("wait"))
            {
                waitPop.Close();
                visible = false;
            }
            else if (popupType.Equals("ok"))
            {
                okPop.Close();
                visible = false;
            }
            else if (popupType.Equals("yesNo"))
            {
                yesNoPop.Close();
                visible = false;
            }
        }
        public void informFocus()
        {
        }

        public void Activate()
        {
        }

        public Form getPopup()
        {
            if (popupType.Equals("ok"))
                return okPop;
            else if (popupType.Equals("wait"))
                return waitPop;
            else if (popupType.Equals("yesNo"))
                return yesNoPop;
            // An unknown type yields an empty, unconfigured form rather than null.
            return new Form();
        }
    }
}
