namespace BediensoftwareUI
{
    public class ModalForm : System.Windows.Forms.Form
    {
        private bool mouseDown;
        private System.Drawing.Point lastLocation;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ModalForm()
        {
            this.InitializeComponent();
        }

        private void panel_modal_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.mouseDown = false;
        }

        private void panel_modal_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                this.Location = new System.Drawing.Point(this.Location.X - this.lastLocation.X + e.X, this.Location.Y - this.lastLocation.Y + e.Y);
                this.Update();
            }
        }

        private void panel_modal_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.mouseDown = true;
            this.lastLocation = e.Location;
        }

        private void ModalForm_Load(object sender, System.EventArgs e)
        {
            this.Location = new System.Drawing.Point(Bediensoftware.Form1.parentX + 600, Bediensoftware.Form1.parentY + 100);
            this.Visible = true;
            this.loadFileIntoRichText();
        }

        private void loadFileIntoRichText()
        {
            try
            {
                this.richtext1_panel_modal.Text = BediensoftwareUI.Properties.Resources.version_information;
            }
            catch (System.Exception)
            {
            }
        }

        private void btn_MinimizeApp_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void panel_modal_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModalForm));
            this.panel_modal = new System.Windows.Forms.Panel();
            this.btn_MinimizeApp = new System.Windows.Forms.Button();
            this.richtext1_panel_modal = new System.Windows.Forms.RichTextBox();
            this.homeButtonUserControlElement1 = new Bediensoftware.HomeButtonUserControlElement();
            this.panel_modal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_modal
            // 
            this.panel_modal.AutoSize = true;
            this.panel_modal.BackColor = System.Drawing.Color.FromArgb(63, 120, 80);
            this.panel_modal.Controls.Add(this.btn_MinimizeApp);
            this.panel_modal.Controls.Add(this.richtext1_panel_modal);
            this.panel_modal.Controls.Add(this.homeButtonUserControlElement1);
            this.panel_modal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_modal.Location = new System.Drawing.Point(0, 0);
            this.panel_modal.Name = "panel_modal";
            this.panel_modal.Size = new System.Drawing.Size(743, 427);
            this.panel_modal.TabIndex = 1;
            this.panel_modal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_modal_MouseDoubleClick);
            this.panel_modal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_modal_MouseDown);
            this.panel_modal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_modal_MouseMove);
            this.panel_modal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_modal_MouseUp);
            // 
            // btn_MinimizeApp
            // 
            this.btn_MinimizeApp.FlatAppearance.BorderSize = 0;
            this.btn_MinimizeApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_MinimizeApp.Image = global::BediensoftwareUI.Properties.Resources.minimize_button2;
            this.btn_MinimizeApp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_MinimizeApp.Location = new System.Drawing.Point(715, 4);
            this.btn_MinimizeApp.Name = "btn_MinimizeApp";
            this.btn_MinimizeApp.Padding = new System.Windows.Forms.Padding(8);
            this.btn_MinimizeApp.Size = new System.Drawing.Size(23, 12);
            this.btn_MinimizeApp.TabIndex = 10;
            this.btn_MinimizeApp.UseVisualStyleBackColor = true;
            this.btn_MinimizeApp.Click += new System.EventHandler(this.btn_MinimizeApp_Click);
            // 
            // richtext1_panel_modal
            // 
            this.richtext1_panel_modal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richtext1_panel_modal.BackColor = System.Drawing.Color.FromArgb(24, 61, 82);
            this.richtext1_panel_modal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richtext1_panel_modal.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richtext1_panel_modal.ForeColor = System.Drawing.Color.Honeydew;
            this.richtext1_panel_modal.Location = new System.Drawing.Point(0, 19);
            this.richtext1_panel_modal.Margin = new System.Windows.Forms.Padding(0);
            this.richtext1_panel_modal.Name = "richtext1_panel_modal";
            this.richtext1_panel_modal.ReadOnly = true;
            this.richtext1_panel_modal.Size = new System.Drawing.Size(743, 404);
            this.richtext1_panel_modal.TabIndex = 1;
            this.richtext1_panel_modal.Text = "gkfjgskfdjgdfkgdf";
            // 
            // homeButtonUserControlElement1
            // 
            this.homeButtonUserControlElement1.BackColor = System.Drawing.Color.Transparent;
            this.homeButtonUserControlElement1.Location = new System.Drawing.Point(12, 106);
            this.homeButtonUserControlElement1.Margin = new System.Windows.Forms.Padding(4);
            this.homeButtonUserControlElement1.Name = "homeButtonUserControlElement1";
            this.homeButtonUserControlElement1.Size = new System.Drawing.Size(8, 8);
            this.homeButtonUserControlElement1.TabIndex = 0;
            // 
            // ModalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(63, 120, 80);
            this.ClientSize = new System.Drawing.Size(743, 427);
            this.Controls.Add(this.panel_modal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "ModalForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ModalForm";
            this.Load += new System.EventHandler(this.ModalForm_Load);
            this.panel_modal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Bediensoftware.HomeButtonUserControlElement homeButtonUserControlElement1;
        private System.Windows.Forms.Panel panel_modal;
        private System.Windows.Forms.RichTextBox richtext1_panel_modal;
        private System.Windows.Forms.Button btn_MinimizeApp;
    }
}
