/*
 * Shows a small window that names one intercom device; its button hands control to that device's
 * own double-click handling.
 */
namespace DORTATEC.Integration
{
    public partial class LinkageForm : PictureForm
    {
        private IPInterComLB m_objDeviceLB;
        public LinkageForm(IPInterComLB objDeviceLB)
        {
            InitializeComponent();

            m_objDeviceLB = objDeviceLB;
            // The device is dereferenced immediately, so constructing the form with null throws
            // here.
            labelDeviceName.Text = m_objDeviceLB.deviceName;
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            m_objDeviceLB.OnDoubleClick(null);
        }
    }
}
