using System;
using System.Windows.Forms;
using System.Drawing;

namespace BediensoftwareUI.AdvancedModeCategory.ControllerView
{
    /// <summary>
    /// UserControl Element for the User Controls inside the Controller View "TabControl"
    /// </summary>
    public partial class ControllerUserControlElement : UserControl
    {
        

        /// <summary>
        /// Constructor and Layout Elements for the Controller UserControl 
        /// </summary>
        public ControllerUserControlElement()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Loading the initial Controller User Controller 
        /// </summary>
        private void ControllerUserControlElement_Load(object sender, EventArgs e)
        {
            // The controller tab is selected when the control loads, so it is the default view and
            // its button starts out highlighted.
            ShowUserControl(this.controllerTabUserControlElement1, btn_TabController );
        }

        /// <summary>
        /// Show the selected User Control
        /// </summary>
        private void ShowUserControl(UserControl usrCtrl, Button btn)
        {
            //If btn is not null, set all Buttons to the standard color and set the selected btn to another selected color
	        //so the user can see which option he selected
	        if (btn != null) {

	        	// Reset all three tabs to the unselected colours set in the designer, so only the
	        	// newly chosen button stays highlighted.
	        	btn_TabWaveFormGenerator.BackColor =
	        	btn_TabDeviceOutput.BackColor =
	            btn_TabController.BackColor = Color.FromArgb(24, 61, 82);
	        	
	        	btn_TabWaveFormGenerator.ForeColor =
	        	btn_TabDeviceOutput.ForeColor =
	            btn_TabController.ForeColor = Color.White;
	        	
	        	// The highlight uses the same green as the buttons' hover and border colours.
	        	btn.BackColor = Color.FromArgb(104,178,126);
	        }
	        
	        // Docking of the User Control, and add the User Control and set its visibility to true.
	        usrCtrl.Dock = DockStyle.Fill;
            // Each tab content is added to the panel the first time it is shown; later selections
            // add the same instance again.
            pnl_ControllerUserController.Controls.Add(usrCtrl);
            // Hide all three contents before showing the chosen one, so only one stays visible.
            this.controllerTabUserControlElement1.Visible = this.deviceOutputTabUserControlElement1.Visible = this.waveFormGenUserControlElement1.Visible = false;
	        
	        if (usrCtrl != null) {
	        	usrCtrl.Visible = true;
	        }
        }

        /// <summary>
        /// When the Button/Tab device Output is clicked, show the Usercontrol/Panel of the Device Output 
        /// </summary>
        private void btn_TabDeviceOutput_Click(object sender, EventArgs e)
        {
            ShowUserControl( this.deviceOutputTabUserControlElement1 , btn_TabDeviceOutput );
        }


        /// <summary>
        /// When the Button/Tab Wave Form Generator is clicked, show the Usercontrol/Panel of the Wave Form Generator
        /// </summary>
        private void btn_TabWaveFormGenerator_Click(object sender, EventArgs e)
        {
           ShowUserControl(this.waveFormGenUserControlElement1 , btn_TabWaveFormGenerator);
        }

        /// <summary>
        /// When the Button/Tab Controller is clicked, show the Usercontrol/Panel of the Controller
        /// </summary>
        private void btn_TabController_Click(object sender, EventArgs e)
        {
            ShowUserControl(this.controllerTabUserControlElement1 , btn_TabController);
        }
        
    }
}
