namespace Bediensoftware
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.pnl_Menu = new Bediensoftware.GradientPanel();
            this.btn_Info = new System.Windows.Forms.Button();
            this.btn_Controller = new System.Windows.Forms.Button();
            this.btn_Home = new System.Windows.Forms.Button();
            this.pnl_Content = new System.Windows.Forms.Panel();
            this.controllerUserControlElement1 = new BediensoftwareUI.AdvancedModeCategory.ControllerView.ControllerUserControlElement();
            this.homeButtonUserControlElement1 = new Bediensoftware.HomeButtonUserControlElement();
            this.pnl_Menu.SuspendLayout();
            this.pnl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Menu
            // 
            this.pnl_Menu.ColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.pnl_Menu.ColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.pnl_Menu.Controls.Add(this.btn_Info);
            this.pnl_Menu.Controls.Add(this.btn_Controller);
            this.pnl_Menu.Controls.Add(this.btn_Home);
            this.pnl_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Menu.Location = new System.Drawing.Point(0, 0);
            this.pnl_Menu.Name = "pnl_Menu";
            this.pnl_Menu.Size = new System.Drawing.Size(180, 650);
            this.pnl_Menu.TabIndex = 0;
            // 
            // btn_Home
            // 
            this.btn_Home.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.btn_Home.FlatAppearance.BorderSize = 0;
            this.btn_Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Home.Font = new System.Drawing.Font("Nirmala UI", 9.75F);
            this.btn_Home.ForeColor = System.Drawing.Color.White;
            this.btn_Home.Location = new System.Drawing.Point(13, 131);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.Size = new System.Drawing.Size(154, 29);
            this.btn_Home.TabIndex = 0;
            this.btn_Home.Text = "Home";
            this.btn_Home.UseVisualStyleBackColor = false;
            this.btn_Home.Click += new System.EventHandler(this.btn_Home_Click);
            // 
            // btn_Controller
            // 
            this.btn_Controller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.btn_Controller.FlatAppearance.BorderSize = 0;
            this.btn_Controller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Controller.Font = new System.Drawing.Font("Nirmala UI", 9.75F);
            this.btn_Controller.ForeColor = System.Drawing.Color.White;
            this.btn_Controller.Location = new System.Drawing.Point(13, 170);
            this.btn_Controller.Name = "btn_Controller";
            this.btn_Controller.Size = new System.Drawing.Size(154, 29);
            this.btn_Controller.TabIndex = 1;
            this.btn_Controller.Text = "Controller";
            this.btn_Controller.UseVisualStyleBackColor = false;
            this.btn_Controller.Click += new System.EventHandler(this.btn_Controller_Click);
            // 
            // btn_Info
            // 
            this.btn_Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.btn_Info.FlatAppearance.BorderSize = 0;
            this.btn_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Info.Font = new System.Drawing.Font("Nirmala UI", 9.75F);
            this.btn_Info.ForeColor = System.Drawing.Color.White;
            this.btn_Info.Location = new System.Drawing.Point(13, 209);
            this.btn_Info.Name = "btn_Info";
            this.btn_Info.Size = new System.Drawing.Size(154, 29);
            this.btn_Info.TabIndex = 2;
            this.btn_Info.Text = "Info";
            this.btn_Info.UseVisualStyleBackColor = false;
            this.btn_Info.Click += new System.EventHandler(this.btn_Info_Click);
            // 
            // pnl_Content
            // 
            this.pnl_Content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.pnl_Content.Controls.Add(this.controllerUserControlElement1);
            this.pnl_Content.Controls.Add(this.homeButtonUserControlElement1);
            this.pnl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Content.Location = new System.Drawing.Point(180, 0);
            this.pnl_Content.Name = "pnl_Content";
            this.pnl_Content.Size = new System.Drawing.Size(960, 650);
            this.pnl_Content.TabIndex = 1;
            // 
            // controllerUserControlElement1
            // 
            this.controllerUserControlElement1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controllerUserControlElement1.Location = new System.Drawing.Point(0, 0);
            this.controllerUserControlElement1.Name = "controllerUserControlElement1";
            this.controllerUserControlElement1.Size = new System.Drawing.Size(960, 650);
            this.controllerUserControlElement1.TabIndex = 1;
            this.controllerUserControlElement1.Visible = false;
            // 
            // homeButtonUserControlElement1
            // 
            this.homeButtonUserControlElement1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeButtonUserControlElement1.Location = new System.Drawing.Point(0, 0);
            this.homeButtonUserControlElement1.Name = "homeButtonUserControlElement1";
            this.homeButtonUserControlElement1.Size = new System.Drawing.Size(960, 650);
            this.homeButtonUserControlElement1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.ClientSize = new System.Drawing.Size(1140, 650);
            this.Controls.Add(this.pnl_Content);
            this.Controls.Add(this.pnl_Menu);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bediensoftware";
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.pnl_Menu.ResumeLayout(false);
            this.pnl_Content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GradientPanel pnl_Menu;
        private System.Windows.Forms.Button btn_Home;
        private System.Windows.Forms.Button btn_Controller;
        private System.Windows.Forms.Button btn_Info;
        private System.Windows.Forms.Panel pnl_Content;
        private HomeButtonUserControlElement homeButtonUserControlElement1;
        private BediensoftwareUI.AdvancedModeCategory.ControllerView.ControllerUserControlElement controllerUserControlElement1;
    }
}
