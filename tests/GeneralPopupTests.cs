/*
 * Drives the popup program through GeneralPopup, whose init takes a location, a size, a title, a
 * message and a type. Its showPopup blocks until the popup closes, so each test first registers a
 * WhenShown handler that answers the form and only then calls showPopup or the entry point.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using systemOptimizer.generalPopup;
using systemOptimizer.generalPopup.waitPopup;
using systemOptimizer.generalPopup.yesNoPopup;

namespace systemOptimizer.tests
{
    [TestFixture]
    public class GeneralPopupTests : UiTest
    {
        [Test]
        public void StartShowsYesNoAndEndsOnYes()
        {
            string seen = null;
            WhenShown(f => f is YesNoPopup, f =>
            {
                seen = f.Text + "/" + Find(f, "lblMsg").Text;
                Click(Find(f, "picBoxYes"));
            });
            // The popup program's own entry point is invoked with no arguments; it blocks until
            // the popup is answered, which is why the handler above is registered first.
            typeof(GeneralPopup).Assembly.EntryPoint.Invoke(null, null);
            Assert.AreEqual("test/Test msg", seen);
        }

        [Test]
        public void OkReturnsOkAndIsVisibleOnlyWhileOpen()
        {
            // A popup of type ok returns OK once its button is pressed, and Visible is true only
            // while the popup is shown.
            GeneralPopup pop = new GeneralPopup();
            pop.init(new Point(0, 0), new Size(400, 300), "Error!", "msg", "ok");
            bool visibleWhileOpen = false;
            WhenShown(f => true, f => { visibleWhileOpen = pop.Visible; Click(Find(f, "picBoxOk")); });
            Assert.AreEqual(DialogResult.OK, pop.showPopup());
            Assert.IsTrue(visibleWhileOpen);
            Assert.IsFalse(pop.Visible);
        }

        [Test]
        public void YesNoAnswersAndSitsOverTheGivenRectangle()
        {
            GeneralPopup pop = new GeneralPopup();
            pop.init(new Point(100, 100), new Size(600, 400), "q", "sure?", "yesNo");
            Point at = Point.Empty;
            WhenShown(f => true, f => { at = f.Location; Click(Find(f, "picBoxYes")); });
            Assert.AreEqual(DialogResult.Yes, pop.showPopup());
            // The 360 by 150 popup is centred on the given rectangle: x = 100 + (600 - 360) / 2 =
            // 220 and y = 100 + (400 - 150) / 2 = 225.
            Assert.AreEqual(new Point(100 + (600 - 360) / 2, 100 + (400 - 150) / 2), at);
            // The same instance is shown a second time, and this time No is the answer.
            WhenShown(f => true, f => Click(Find(f, "picBoxNo")));
            Assert.AreEqual(DialogResult.No, pop.showPopup());
        }

        [Test]
        public void WaitStaysOpenUntilHidden()
        {
            GeneralPopup pop = new GeneralPopup();
            pop.init(new Point(0, 0), new Size(400, 300), "Wait", "processing", "wait");
            bool stillOpen = false, image = false;
            WhenShown(f => true, f =>
            {
                image = ((WaitPopup)f).picBoxProcessing.Image != null;
                Timer later = new Timer();
                later.Interval = 300;
                // The wait popup has no button to press, so this timer fires 300 ms after it
                // shows, records that it is still open, and then hides it, which lets showPopup
                // return.
                later.Tick += delegate { later.Stop(); stillOpen = pop.Visible && f.Visible; pop.hidePopup(true); };
                later.Start();
            });
            pop.showPopup();
            Assert.IsTrue(image);
            Assert.IsTrue(stillOpen);
            Assert.IsFalse(pop.Visible);
        }

        [Test]
        public void UnknownTypeShowsNothing()
        {
            GeneralPopup pop = new GeneralPopup();
            pop.init(new Point(0, 0), new Size(10, 10), "t", "m", "other");
            // An unknown type returns None at once without blocking, and the form it builds has no
            // controls.
            Assert.AreEqual(DialogResult.None, pop.showPopup());
            Form f = pop.getPopup();
            Assert.AreEqual(0, f.Controls.Count);
        }
    }
}
