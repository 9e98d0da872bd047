/*
 * An empty user control: the constructor only sets font-based scaling and adds no child controls.
 */
using System.Windows.Forms;

namespace BediensoftwareUI.AdvancedModeCategory.ControllerView
{
    public partial class DeviceOutputTabUserControlElement : UserControl
    {
        public DeviceOutputTabUserControlElement()
        {
            InitializeComponent();
        }
    }
}
