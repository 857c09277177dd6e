using System.Windows.Forms;

namespace DORTATEC.Integration
{
    /// <summary>
    /// The wait window; the intercom window listens for the end of its wait.
    /// </summary>
    public class FormProcessBar : Form
    {
        public delegate void ProgressBarShow(int i);
        public static event ProgressBarShow EventWaitCompleted;
    }
}
