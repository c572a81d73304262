using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The EMS booking window, declared nowhere in the first commit: EmsApp shows it when a light's room is
    /// booked or checked in with the form chosen (ShowCreateBookingFormVisible) and fills it through UpdateUi from its
    /// emsBookingForm* fields: the user, the room, and the check-in and check-out date and time. Plainest layout.
    /// </summary>
    public class EmsBookingForm : Form
    {
        public MainConfigureForm mainConfigureForm;

        internal Label userNameLabel;
        internal Label roomNameLabel;
        internal Label checkInLabel;
        internal Label checkOutLabel;

        public EmsBookingForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.userNameLabel = new Label { Name = "userNameLabel", AutoSize = true };
            this.roomNameLabel = new Label { Name = "roomNameLabel", AutoSize = true };
            this.checkInLabel = new Label { Name = "checkInLabel", AutoSize = true };
            this.checkOutLabel = new Label { Name = "checkOutLabel", AutoSize = true };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { this.userNameLabel, this.roomNameLabel, this.checkInLabel, this.checkOutLabel });
            this.Controls.Add(panel);
            this.Name = "EmsBookingForm";
            this.ClientSize = new System.Drawing.Size(400, 300);
        }

        /// <summary>
        /// Shows the booking EmsApp set up last: who, which room, from when (date, time) until when.
        /// </summary>
        internal void UpdateUi()
        {
            EmsApp emsApp = mainConfigureForm.emsApp;
            this.userNameLabel.Text = emsApp.emsBookingFormUserName;
            this.roomNameLabel.Text = emsApp.emsBookingFormRoomName;
            this.checkInLabel.Text = emsApp.emsBookingFormCheckInDate + " " + emsApp.emsBookingFormCheckInTime;
            this.checkOutLabel.Text = emsApp.emsBookingFormCheckOutDate + " " + emsApp.emsBookingFormCheckOutTime;
        }
    }
}
