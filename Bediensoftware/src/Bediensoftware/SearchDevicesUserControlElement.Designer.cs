namespace Bediensoftware
{
    partial class SearchDevicesUserControlElement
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_selectDevice = new System.Windows.Forms.Button();
            this.prgBar_timer_xport_config = new System.Windows.Forms.Timer(this.components);
            this.panel_inSearchDevicesUserControlElement = new Bediensoftware.GradientPanel();
            this.prgBar_plot = new System.Windows.Forms.ProgressBar();
            this.label_deviceName = new System.Windows.Forms.Label();
            this.pnl_CustomBorder = new System.Windows.Forms.Panel();
            this.label_serialNumber = new System.Windows.Forms.Label();
            this.label_IP = new System.Windows.Forms.Label();
            this.label_actuatorName = new System.Windows.Forms.Label();
            this.label_connectionType = new System.Windows.Forms.Label();
            this.label_deviceMAC = new System.Windows.Forms.Label();
            this.panel_inSearchDevicesUserControlElement.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_selectDevice
            // 
            this.btn_selectDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.btn_selectDevice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_selectDevice.FlatAppearance.BorderSize = 0;
            this.btn_selectDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectDevice.Font = new System.Drawing.Font("Nirmala UI", 9.75F);
            this.btn_selectDevice.ForeColor = System.Drawing.Color.White;
            this.btn_selectDevice.Location = new System.Drawing.Point(0, 211);
            this.btn_selectDevice.Name = "btn_selectDevice";
            this.btn_selectDevice.Size = new System.Drawing.Size(206, 29);
            this.btn_selectDevice.TabIndex = 7;
            this.btn_selectDevice.Text = "Select Me";
            this.btn_selectDevice.UseVisualStyleBackColor = false;
            this.btn_selectDevice.Click += new System.EventHandler(this.btn_selectDevice_Click);
            this.btn_selectDevice.MouseLeave += new System.EventHandler(this.btn_selectDevice_MouseLeave);
            this.btn_selectDevice.MouseHover += new System.EventHandler(this.btn_selectDevice_MouseHover);
            // 
            // prgBar_timer_xport_config
            // 
            this.prgBar_timer_xport_config.Interval = 380;
            this.prgBar_timer_xport_config.Tick += new System.EventHandler(this.PrgBar_timer_xport_config);
            // 
            // panel_inSearchDevicesUserControlElement
            // 
            this.panel_inSearchDevicesUserControlElement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.panel_inSearchDevicesUserControlElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_inSearchDevicesUserControlElement.ColorBottom = System.Drawing.Color.Transparent;
            this.panel_inSearchDevicesUserControlElement.ColorTop = System.Drawing.Color.Transparent;
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.prgBar_plot);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_deviceName);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.pnl_CustomBorder);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_serialNumber);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_IP);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_actuatorName);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_connectionType);
            this.panel_inSearchDevicesUserControlElement.Controls.Add(this.label_deviceMAC);
            this.panel_inSearchDevicesUserControlElement.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_inSearchDevicesUserControlElement.Location = new System.Drawing.Point(0, 0);
            this.panel_inSearchDevicesUserControlElement.Name = "panel_inSearchDevicesUserControlElement";
            this.panel_inSearchDevicesUserControlElement.Size = new System.Drawing.Size(206, 211);
            this.panel_inSearchDevicesUserControlElement.TabIndex = 5;
            // 
            // prgBar_plot
            // 
            this.prgBar_plot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.prgBar_plot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgBar_plot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.prgBar_plot.Location = new System.Drawing.Point(0, 201);
            this.prgBar_plot.Name = "prgBar_plot";
            this.prgBar_plot.Size = new System.Drawing.Size(206, 10);
            this.prgBar_plot.Step = 1;
            this.prgBar_plot.TabIndex = 12;
            this.prgBar_plot.Visible = false;
            // 
            // label_deviceName
            // 
            this.label_deviceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_deviceName.BackColor = System.Drawing.Color.White;
            this.label_deviceName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_deviceName.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_deviceName.Location = new System.Drawing.Point(10, 17);
            this.label_deviceName.Name = "label_deviceName";
            this.label_deviceName.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_deviceName.Size = new System.Drawing.Size(186, 26);
            this.label_deviceName.TabIndex = 11;
            this.label_deviceName.Text = "Device: ";
            this.label_deviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_deviceName.UseCompatibleTextRendering = true;
            // 
            // pnl_CustomBorder
            // 
            this.pnl_CustomBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.pnl_CustomBorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_CustomBorder.Location = new System.Drawing.Point(0, 0);
            this.pnl_CustomBorder.Name = "pnl_CustomBorder";
            this.pnl_CustomBorder.Size = new System.Drawing.Size(206, 2);
            this.pnl_CustomBorder.TabIndex = 10;
            // 
            // label_serialNumber
            // 
            this.label_serialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_serialNumber.BackColor = System.Drawing.Color.White;
            this.label_serialNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_serialNumber.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_serialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_serialNumber.Location = new System.Drawing.Point(10, 170);
            this.label_serialNumber.Name = "label_serialNumber";
            this.label_serialNumber.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_serialNumber.Size = new System.Drawing.Size(186, 26);
            this.label_serialNumber.TabIndex = 4;
            this.label_serialNumber.Text = "Serial #:";
            this.label_serialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_serialNumber.UseCompatibleTextRendering = true;
            // 
            // label_IP
            // 
            this.label_IP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_IP.BackColor = System.Drawing.Color.White;
            this.label_IP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_IP.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_IP.Location = new System.Drawing.Point(10, 108);
            this.label_IP.Name = "label_IP";
            this.label_IP.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_IP.Size = new System.Drawing.Size(186, 26);
            this.label_IP.TabIndex = 3;
            this.label_IP.Text = "IP: ";
            this.label_IP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_IP.UseCompatibleTextRendering = true;
            // 
            // label_actuatorName
            // 
            this.label_actuatorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_actuatorName.BackColor = System.Drawing.Color.White;
            this.label_actuatorName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_actuatorName.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_actuatorName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_actuatorName.Location = new System.Drawing.Point(10, 139);
            this.label_actuatorName.Name = "label_actuatorName";
            this.label_actuatorName.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_actuatorName.Size = new System.Drawing.Size(186, 26);
            this.label_actuatorName.TabIndex = 1;
            this.label_actuatorName.Text = "Actuator: ";
            this.label_actuatorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_actuatorName.UseCompatibleTextRendering = true;
            // 
            // label_connectionType
            // 
            this.label_connectionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_connectionType.BackColor = System.Drawing.Color.White;
            this.label_connectionType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_connectionType.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connectionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_connectionType.Location = new System.Drawing.Point(10, 48);
            this.label_connectionType.Name = "label_connectionType";
            this.label_connectionType.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_connectionType.Size = new System.Drawing.Size(186, 26);
            this.label_connectionType.TabIndex = 1;
            this.label_connectionType.Text = "Connection: ";
            this.label_connectionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_connectionType.UseCompatibleTextRendering = true;
            // 
            // label_deviceMAC
            // 
            this.label_deviceMAC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_deviceMAC.BackColor = System.Drawing.Color.White;
            this.label_deviceMAC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_deviceMAC.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deviceMAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.label_deviceMAC.Location = new System.Drawing.Point(10, 79);
            this.label_deviceMAC.Name = "label_deviceMAC";
            this.label_deviceMAC.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label_deviceMAC.Size = new System.Drawing.Size(186, 24);
            this.label_deviceMAC.TabIndex = 1;
            this.label_deviceMAC.Text = "MAC: ";
            this.label_deviceMAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_deviceMAC.UseCompatibleTextRendering = true;
            // 
            // SearchDevicesUserControlElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.Controls.Add(this.btn_selectDevice);
            this.Controls.Add(this.panel_inSearchDevicesUserControlElement);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Name = "SearchDevicesUserControlElement";
            this.Size = new System.Drawing.Size(206, 240);
            this.Load += new System.EventHandler(this.SearchDevicesUserControlElement_Load);
            this.panel_inSearchDevicesUserControlElement.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_deviceMAC;
        private System.Windows.Forms.Label label_connectionType;
        private System.Windows.Forms.Label label_actuatorName;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.Label label_serialNumber;
        private GradientPanel panel_inSearchDevicesUserControlElement;
        private System.Windows.Forms.Button btn_selectDevice;
        private System.Windows.Forms.Panel pnl_CustomBorder;
        private System.Windows.Forms.Label label_deviceName;
        private System.Windows.Forms.ProgressBar prgBar_plot;
        private System.Windows.Forms.Timer prgBar_timer_xport_config;
    }
}
