/*
 * Makes the progress bar's native window get an extra style bit, 0x04, when its handle is created.
 */
using System.Windows.Forms;

namespace XboxOneDriverApp
{
    public class VerticalProgressBar : ProgressBar
    {
        protected override
          CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x04;
                return cp;
            }
        }
    }
}
