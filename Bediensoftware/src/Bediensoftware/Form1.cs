using System;
using System.Windows.Forms;
using BediensoftwareUI;

namespace Bediensoftware
{
    /// <summary>
    /// Main window: shows the Home view or the Controller view and opens the version information.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Location of the main window, kept up to date on every move; ModalForm opens relative to it.
        /// </summary>
        public static int parentX;
        public static int parentY;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            parentX = this.Location.X;
            parentY = this.Location.Y;
        }

        private void btn_Home_Click(object sender, EventArgs e)
        {
            showView(homeButtonUserControlElement1);
        }

        private void btn_Controller_Click(object sender, EventArgs e)
        {
            showView(controllerUserControlElement1);
        }

        /// <summary>
        /// Only the given view stays visible; a view's Load runs when it is first shown.
        /// </summary>
        private void showView(UserControl view)
        {
            homeButtonUserControlElement1.Visible = view == homeButtonUserControlElement1;
            controllerUserControlElement1.Visible = view == controllerUserControlElement1;
        }

        private void btn_Info_Click(object sender, EventArgs e)
        {
            using (ModalForm modalForm = new ModalForm())
            {
                // ModalForm places itself in its Load; Mono would center it again after that.
                modalForm.StartPosition = FormStartPosition.Manual;
                modalForm.ShowDialog(this);
            }
        }
    }
}
