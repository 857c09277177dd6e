using System;

namespace DORTATEC.Integration
{
    /// <summary>
    /// An intercom device.
    /// </summary>
    public class IPInterComLB
    {
        public string deviceGuid;
        public string deviceName;
        public string regionGuid;
        /// <summary>
        /// The device's address code, e.g. "1:01".
        /// </summary>
        public string addressCode;
        /// <summary>
        /// The device's intercom window, made on first use.
        /// </summary>
        private IPInterComLBForm m_frmIntercom;

        /// <summary>
        /// Opens the device's intercom window.
        /// </summary>
        public void OnDoubleClick(EventArgs e)
        {
            try
            {
                if (m_frmIntercom == null || m_frmIntercom.IsDisposed)
                    m_frmIntercom = new IPInterComLBForm(this);
                m_frmIntercom.ShowCrmRoom();
                m_frmIntercom.Show();
                m_frmIntercom.Activate();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
    }
}
