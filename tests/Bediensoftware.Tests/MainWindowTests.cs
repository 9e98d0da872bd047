/*
 * Drives the main window Form1 on the test thread and pumps its messages with Application.DoEvents
 * between steps. The tests check which view shows at start and after clicks, and the static parent
 * position. They also check that the controller tabs show exactly one content control and
 * highlight only the chosen button. The version dialog is shown modally, so its check runs from a
 * timer that ticks inside the dialog's own message loop.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BediensoftwareUI;
using BediensoftwareUI.AdvancedModeCategory.ControllerView;
using Xunit;

namespace Bediensoftware.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsWithTheHomeView_AndParentLocationFollowsMoves()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(UI.Find<HomeButtonUserControlElement>(form, "homeButtonUserControlElement1").Visible);
                Assert.False(UI.Find<ControllerUserControlElement>(form, "controllerUserControlElement1").Visible);

                form.Location = new Point(40, 30);
                Application.DoEvents();
                // Form1 copies the window location into its static parentX and parentY once the
                // move has been handled.
                Assert.Equal(new Point(40, 30), new Point(Form1.parentX, Form1.parentY));
            }
        }

        [Fact]
        public void ControllerViewShowsOnlyTheChosenTab_AndHighlightsOnlyItsButton()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                UI.Find<Button>(form, "btn_Controller").PerformClick();
                Application.DoEvents();
                ControllerUserControlElement view = UI.Find<ControllerUserControlElement>(form, "controllerUserControlElement1");
                Assert.True(view.Visible);
                Assert.False(UI.Find<HomeButtonUserControlElement>(form, "homeButtonUserControlElement1").Visible);

                var tabs = new[] { ("btn_TabController", typeof(ControllerTabUserControlElement)), ("btn_TabWaveFormGenerator", typeof(WaveFormGenUserControlElement)), ("btn_TabDeviceOutput", typeof(DeviceOutputTabUserControlElement)) };
                // Each click of a tab button must leave exactly one visible control in the panel,
                // of that tab's type.
                foreach (var (button, content) in tabs.Reverse())
                {
                    UI.Find<Button>(view, button).PerformClick();
                    Application.DoEvents();
                    Control[] shown = UI.Find<Panel>(view, "pnl_ControllerUserController").Controls.Cast<Control>().Where(c => c.Visible).ToArray();
                    Assert.Equal(content, Assert.Single(shown).GetType());
                    foreach (var (other, _) in tabs)
                        Assert.Equal(other == button ? Color.FromArgb(104, 178, 126) : Color.FromArgb(24, 61, 82), UI.Find<Button>(view, other).BackColor);
                }

                UI.Find<Button>(form, "btn_Home").PerformClick();
                // These checks run without DoEvents, so the view switch has already happened when
                // the click returns.
                Assert.True(UI.Find<HomeButtonUserControlElement>(form, "homeButtonUserControlElement1").Visible);
                Assert.False(view.Visible);
            }
        }

        [Fact]
        public void InfoOpensTheVersionDialogBesideTheMainWindow_AndItsButtonClosesIt()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.Location = new Point(50, 60);
                Application.DoEvents();
                ModalForm dialog = null;
                Point location = Point.Empty;
                string text = null;
                // The timer ticks on the modal dialog's message loop, because PerformClick below
                // does not return while the dialog is open.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (sender, e) =>
                {
                    dialog = Application.OpenForms.OfType<ModalForm>().FirstOrDefault();
                    // The dialog may not exist yet or may not be shown yet, in which case the tick
                    // waits for the next one.
                    if (dialog == null || !dialog.Visible)
                        return;
                    // The timer is stopped before the close button is clicked, so it cannot fire
                    // again while the dialog closes.
                    timer.Stop();
                    location = dialog.Location;
                    text = UI.Find<RichTextBox>(dialog, "richtext1_panel_modal").Text;
                    UI.Find<Button>(dialog, "btn_MinimizeApp").PerformClick();
                };
                timer.Start();

                UI.Find<Button>(form, "btn_Info").PerformClick(); // returns once the dialog is closed

                // With the main window at 50,60, the dialog appears 600 to the right and 100 below
                // it.
                Assert.Equal(new Point(650, 160), location);
                // A RichTextBox returns line breaks as \n, so the resource text has its CRLF
                // breaks replaced before the comparison.
                Assert.Equal(BediensoftwareUI.Properties.Resources.version_information.Replace("\r\n", "\n").Trim(), text.Trim());
                // After the close button is clicked, the dialog is disposed as well as hidden.
                Assert.True(dialog.IsDisposed);
            }
        }
    }
}
