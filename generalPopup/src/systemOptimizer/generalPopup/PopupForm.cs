using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer.generalPopup
{
    /// <summary>
    /// What the three popups share: a borderless box with a title and a message, placed by init
    /// over the centre of the rectangle its caller passes. A button sets the popup's result and
    /// then calls the InformHide callback, which closes it.
    /// </summary>
    public class PopupForm : Form
    {
        protected InformHide inform;
        private Label lblTitle;
        private Label lblMsg;

        public PopupForm(InformHide inform, Image background)
        {
            this.inform = inform;
            lblTitle = new Label();
            lblTitle.Name = "lblTitle";
            lblTitle.Bounds = new Rectangle(15, 10, 330, 22);
            lblTitle.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            lblTitle.BackColor = Color.Transparent;
            lblMsg = new Label();
            lblMsg.Name = "lblMsg";
            lblMsg.Bounds = new Rectangle(15, 40, 330, 60);
            lblMsg.BackColor = Color.Transparent;
            this.BackgroundImage = background;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Controls.Add(lblTitle);
            this.Controls.Add(lblMsg);
        }

        public void init(Point loc, Size siz, String title, String msg)
        {
            lblTitle.Text = title;
            lblMsg.Text = msg;
            Text = title;
            Location = new Point(loc.X + (siz.Width - Width) / 2, loc.Y + (siz.Height - Height) / 2);
        }

        /// <summary>
        /// A picture button that shows hover while the mouse is over it and gives result on a click.
        /// </summary>
        protected PictureBox addButton(String name, Point pos, Image idle, Image hover, DialogResult result)
        {
            PictureBox btn = new PictureBox();
            btn.Name = name;
            btn.Bounds = new Rectangle(pos, new Size(80, 30));
            btn.BackgroundImage = idle;
            btn.BackgroundImageLayout = ImageLayout.Stretch;
            btn.Cursor = Cursors.Hand;
            btn.MouseEnter += delegate { btn.BackgroundImage = hover; };
            btn.MouseLeave += delegate { btn.BackgroundImage = idle; };
            btn.Click += delegate
            {
                DialogResult = result;
                inform(true);
            };
            Controls.Add(btn);
            return btn;
        }
    }
}
