namespace Bediensoftware
{
    partial class HomeButtonUserControlElement
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_connectedDevice = new System.Windows.Forms.Label();
            this.btn_searchDevicesHomeUserControl = new System.Windows.Forms.Button();
            this.panel_availableDevicesList = new Bediensoftware.GradientPanel();
            this.flowLayoutPanelSearchDevices = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_availableDevicesList.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_connectedDevice
            // 
            this.label_connectedDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_connectedDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_connectedDevice.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connectedDevice.ForeColor = System.Drawing.Color.White;
            this.label_connectedDevice.Location = new System.Drawing.Point(13, 164);
            this.label_connectedDevice.Name = "label_connectedDevice";
            this.label_connectedDevice.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_connectedDevice.Size = new System.Drawing.Size(263, 26);
            this.label_connectedDevice.TabIndex = 0;
            this.label_connectedDevice.Text = "Connected Device: ";
            this.label_connectedDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_connectedDevice.Visible = false;
            // 
            // btn_searchDevicesHomeUserControl
            // 
            this.btn_searchDevicesHomeUserControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.btn_searchDevicesHomeUserControl.FlatAppearance.BorderSize = 0;
            this.btn_searchDevicesHomeUserControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_searchDevicesHomeUserControl.Font = new System.Drawing.Font("Nirmala UI", 9.75F);
            this.btn_searchDevicesHomeUserControl.ForeColor = System.Drawing.Color.White;
            this.btn_searchDevicesHomeUserControl.Location = new System.Drawing.Point(13, 131);
            this.btn_searchDevicesHomeUserControl.Name = "btn_searchDevicesHomeUserControl";
            this.btn_searchDevicesHomeUserControl.Size = new System.Drawing.Size(223, 29);
            this.btn_searchDevicesHomeUserControl.TabIndex = 1;
            this.btn_searchDevicesHomeUserControl.Text = "Re-Search Devices";
            this.btn_searchDevicesHomeUserControl.UseVisualStyleBackColor = false;
            this.btn_searchDevicesHomeUserControl.Click += new System.EventHandler(this.btn_searchDevicesHomeUserControl_Click);
            // 
            // panel_availableDevicesList
            // 
            this.panel_availableDevicesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_availableDevicesList.AutoScroll = true;
            this.panel_availableDevicesList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_availableDevicesList.BackColor = System.Drawing.Color.Transparent;
            this.panel_availableDevicesList.ColorBottom = System.Drawing.Color.Empty;
            this.panel_availableDevicesList.ColorTop = System.Drawing.Color.Empty;
            this.panel_availableDevicesList.Controls.Add(this.flowLayoutPanelSearchDevices);
            this.panel_availableDevicesList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.panel_availableDevicesList.Location = new System.Drawing.Point(13, 199);
            this.panel_availableDevicesList.Name = "panel_availableDevicesList";
            this.panel_availableDevicesList.Size = new System.Drawing.Size(879, 244);
            this.panel_availableDevicesList.TabIndex = 1;
            // 
            // flowLayoutPanelSearchDevices
            // 
            this.flowLayoutPanelSearchDevices.AllowDrop = true;
            this.flowLayoutPanelSearchDevices.AutoScroll = true;
            this.flowLayoutPanelSearchDevices.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelSearchDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSearchDevices.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelSearchDevices.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelSearchDevices.Name = "flowLayoutPanelSearchDevices";
            this.flowLayoutPanelSearchDevices.Size = new System.Drawing.Size(879, 244);
            this.flowLayoutPanelSearchDevices.TabIndex = 0;
            // 
            // HomeButtonUserControlElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_availableDevicesList);
            this.Controls.Add(this.btn_searchDevicesHomeUserControl);
            this.Controls.Add(this.label_connectedDevice);
            this.Name = "HomeButtonUserControlElement";
            this.Size = new System.Drawing.Size(920, 570);
            this.Load += new System.EventHandler(this.HomeButtonUserControlElement_Load);
            this.VisibleChanged += new System.EventHandler(this.HomeButtonUserControlElement_VisibleChanged);
            this.panel_availableDevicesList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_connectedDevice;
        private System.Windows.Forms.Button btn_searchDevicesHomeUserControl;
        private GradientPanel panel_availableDevicesList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSearchDevices;
    }
}
