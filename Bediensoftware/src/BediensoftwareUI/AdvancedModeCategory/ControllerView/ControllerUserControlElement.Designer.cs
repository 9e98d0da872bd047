namespace BediensoftwareUI.AdvancedModeCategory.ControllerView {
    partial class ControllerUserControlElement {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components holds only the designer-created components.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The tab contents are disposed here too, as those never selected have no parent.
            if (disposing) {
                controllerTabUserControlElement1.Dispose();
                waveFormGenUserControlElement1.Dispose();
                deviceOutputTabUserControlElement1.Dispose();
            }
            // The base call disposes the child controls, including any tab contents already placed
            // in the panel.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_TabDeviceOutput = new System.Windows.Forms.Button();
            this.pnl_CustomBorder = new System.Windows.Forms.Panel();
            this.btn_TabController = new System.Windows.Forms.Button();
            this.btn_TabWaveFormGenerator = new System.Windows.Forms.Button();
            this.pnl_Tabs = new System.Windows.Forms.Panel();
            this.pnl_ControllerUserController = new System.Windows.Forms.Panel();
            this.pnl_Tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_TabDeviceOutput
            // 
            this.btn_TabDeviceOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.btn_TabDeviceOutput.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_TabDeviceOutput.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabDeviceOutput.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabDeviceOutput.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_TabDeviceOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabDeviceOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TabDeviceOutput.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TabDeviceOutput.ForeColor = System.Drawing.Color.White;
            this.btn_TabDeviceOutput.Location = new System.Drawing.Point(149, 1);
            this.btn_TabDeviceOutput.Margin = new System.Windows.Forms.Padding(0);
            this.btn_TabDeviceOutput.Name = "btn_TabDeviceOutput";
            this.btn_TabDeviceOutput.Size = new System.Drawing.Size(148, 24);
            this.btn_TabDeviceOutput.TabIndex = 0;
            this.btn_TabDeviceOutput.Text = "Device Output";
            this.btn_TabDeviceOutput.UseVisualStyleBackColor = false;
            this.btn_TabDeviceOutput.Click += new System.EventHandler(this.btn_TabDeviceOutput_Click);
            // 
            // pnl_CustomBorder
            // 
            this.pnl_CustomBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.pnl_CustomBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_CustomBorder.Location = new System.Drawing.Point(0, 641);
            this.pnl_CustomBorder.Name = "pnl_CustomBorder";
            this.pnl_CustomBorder.Size = new System.Drawing.Size(937, 2);
            this.pnl_CustomBorder.TabIndex = 10;
            // 
            // btn_TabController
            // 
            this.btn_TabController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.btn_TabController.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_TabController.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabController.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabController.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_TabController.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TabController.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TabController.ForeColor = System.Drawing.Color.White;
            this.btn_TabController.Location = new System.Drawing.Point(1, 1);
            this.btn_TabController.Margin = new System.Windows.Forms.Padding(1);
            this.btn_TabController.Name = "btn_TabController";
            this.btn_TabController.Size = new System.Drawing.Size(148, 24);
            this.btn_TabController.TabIndex = 0;
            this.btn_TabController.Text = "Controller";
            this.btn_TabController.UseVisualStyleBackColor = false;
            this.btn_TabController.Click += new System.EventHandler(this.btn_TabController_Click);
            // 
            // btn_TabWaveFormGenerator
            // 
            this.btn_TabWaveFormGenerator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(61)))), ((int)(((byte)(82)))));
            this.btn_TabWaveFormGenerator.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_TabWaveFormGenerator.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabWaveFormGenerator.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabWaveFormGenerator.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_TabWaveFormGenerator.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.btn_TabWaveFormGenerator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TabWaveFormGenerator.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TabWaveFormGenerator.ForeColor = System.Drawing.Color.White;
            this.btn_TabWaveFormGenerator.Location = new System.Drawing.Point(297, 1);
            this.btn_TabWaveFormGenerator.Margin = new System.Windows.Forms.Padding(1);
            this.btn_TabWaveFormGenerator.Name = "btn_TabWaveFormGenerator";
            this.btn_TabWaveFormGenerator.Size = new System.Drawing.Size(147, 24);
            this.btn_TabWaveFormGenerator.TabIndex = 0;
            this.btn_TabWaveFormGenerator.Text = "Waveform Generator";
            this.btn_TabWaveFormGenerator.UseVisualStyleBackColor = false;
            this.btn_TabWaveFormGenerator.Click += new System.EventHandler(this.btn_TabWaveFormGenerator_Click);
            // 
            // pnl_Tabs
            // 
            this.pnl_Tabs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnl_Tabs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(178)))), ((int)(((byte)(126)))));
            this.pnl_Tabs.Controls.Add(this.btn_TabWaveFormGenerator);
            this.pnl_Tabs.Controls.Add(this.btn_TabDeviceOutput);
            this.pnl_Tabs.Controls.Add(this.btn_TabController);
            this.pnl_Tabs.Location = new System.Drawing.Point(232, 0);
            this.pnl_Tabs.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Tabs.MaximumSize = new System.Drawing.Size(445, 26);
            this.pnl_Tabs.MinimumSize = new System.Drawing.Size(445, 26);
            this.pnl_Tabs.Name = "pnl_Tabs";
            this.pnl_Tabs.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_Tabs.Size = new System.Drawing.Size(445, 26);
            this.pnl_Tabs.TabIndex = 13;
            // 
            // pnl_ControllerUserController
            // 
            this.pnl_ControllerUserController.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_ControllerUserController.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ControllerUserController.Location = new System.Drawing.Point(0, 29);
            this.pnl_ControllerUserController.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_ControllerUserController.Name = "pnl_ControllerUserController";
            this.pnl_ControllerUserController.Size = new System.Drawing.Size(940, 581);
            this.pnl_ControllerUserController.TabIndex = 14;
            // 
            // ControllerUserControlElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_ControllerUserController);
            this.Controls.Add(this.pnl_Tabs);
            this.Controls.Add(this.pnl_CustomBorder);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(120)))), ((int)(((byte)(80)))));
            this.Name = "ControllerUserControlElement";
            this.Size = new System.Drawing.Size(937, 643);
            this.Load += new System.EventHandler(this.ControllerUserControlElement_Load);
            this.pnl_Tabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_TabDeviceOutput;
        private System.Windows.Forms.Panel pnl_CustomBorder;
        private System.Windows.Forms.Button btn_TabController;
        private System.Windows.Forms.Button btn_TabWaveFormGenerator;
        private System.Windows.Forms.Panel pnl_Tabs;
        private System.Windows.Forms.Panel pnl_ControllerUserController;
        /// <summary>
        /// The three tab contents are created along with this control, not in InitializeComponent,
        /// and get a parent only when first selected.
        /// </summary>
        private ControllerTabUserControlElement controllerTabUserControlElement1 = new ControllerTabUserControlElement();
        private WaveFormGenUserControlElement waveFormGenUserControlElement1 = new WaveFormGenUserControlElement();
        private DeviceOutputTabUserControlElement deviceOutputTabUserControlElement1 = new DeviceOutputTabUserControlElement();
    }
}
