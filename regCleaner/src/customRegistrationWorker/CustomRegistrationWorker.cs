/*
 * The registration prompt that an unregistered user gets: what was found and why to register,
 * with a button to the buy page. It registers nobody; registration is a purchase.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer.register.mainWindow.customRegistrationWorker
{
    public class CustomRegistrationWorker
    {
        /// <summary>
        /// One form per worker, built once here and reused: closing only hides it, so every showGui
        /// shows these same controls.
        /// </summary>
        private Form gui;
        private Label lblTitle;
        private Label lblMessage;
        private Label lblFound;
        private PictureBox picBoxBuyBtn;

        public CustomRegistrationWorker()
        {
            gui = new Form();
            gui.Name = "CustomRegistration";
            gui.FormBorderStyle = FormBorderStyle.FixedDialog;
            gui.StartPosition = FormStartPosition.Manual;
            gui.ClientSize = new Size(750, 517);
            gui.BackColor = Color.White;
            lblTitle = addLabel("lblTitle", new Rectangle(30, 30, 690, 30), new Font("Microsoft Sans Serif", 14F, FontStyle.Bold));
            lblFound = addLabel("lblFound", new Rectangle(30, 80, 690, 30), new Font("Microsoft Sans Serif", 11F, FontStyle.Bold));
            // The message keeps the form's default font; only the title and the found line are
            // bold.
            lblMessage = addLabel("lblMessage", new Rectangle(30, 130, 690, 120), gui.Font);
            picBoxBuyBtn = new PictureBox();
            picBoxBuyBtn.Name = "picBoxBuyBtn";
            picBoxBuyBtn.Bounds = new Rectangle(275, 300, 200, 50);
            picBoxBuyBtn.BackgroundImage = regCleaner2.Properties.Resources.upgradeFullVersionButton;
            picBoxBuyBtn.Cursor = Cursors.Hand;
            picBoxBuyBtn.Click += delegate { OpenLink("http://www.vendor.example/buynow.html"); };
            gui.Controls.Add(picBoxBuyBtn);
            // Closing only hides the prompt, so that the next showGui opens it again.
            gui.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                // Closes for any other reason, such as Windows shutting down or the application
                // exiting, are left alone, so the form really closes then.
                if (e.CloseReason != CloseReason.UserClosing)
                    return;
                e.Cancel = true;
                gui.Hide();
            };
        }

        /// <summary>
        /// Adds the label to gui, so gui must exist first, as it does in the constructor.
        /// </summary>
        private Label addLabel(string name, Rectangle bounds, Font font)
        {
            Label lbl = new Label();
            lbl.Name = name;
            lbl.Bounds = bounds;
            lbl.Font = font;
            gui.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// The caller passes a number from 8 to 9 that nothing here shows.
        /// </summary>
        public void init(string title, string message, string foundText, int number, bool showFound)
        {
            gui.Text = title;
            lblTitle.Text = title;
            lblMessage.Text = message;
            lblFound.Text = foundText;
            // With showFound false the found line is hidden but its space stays, so the message
            // does not move up.
            lblFound.Visible = showFound;
        }

        public void showGui(Point loc)
        {
            // The manual start position makes this location hold; Activate brings the prompt to
            // the front when an earlier call left it open behind other windows.
            gui.Location = loc;
            gui.Show();
            gui.Activate();
        }

        private void OpenLink(string sUrl)
        {
            // A Win32Exception, such as no handler for the link, is ignored, so the click does
            // nothing; other exceptions reach the click handler.
            try
            {
                System.Diagnostics.Process.Start(sUrl);
            }
            catch (System.ComponentModel.Win32Exception) { }
        }
    }
}
