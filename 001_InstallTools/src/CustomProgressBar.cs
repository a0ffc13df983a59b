/*
 * Paints a progress bar by hand: the whole client area in the background color, then a fill inset
 * by two pixels whose width follows Value over Maximum.
 */
using System.Windows.Forms;
using System.Drawing;

namespace InstallTools {
    public class CustomProgressBar: ProgressBar {
        Color color_Back = Color.FromArgb(35, 36, 41); //进度条背景色
        Color color_Fore = Color.FromArgb(243, 149, 2);//243, 149, 2
        public CustomProgressBar()
            : base() {

            // With UserPaint on, the control draws itself through the OnPaint override below
            // instead of the native bar.
            this.SetStyle(ControlStyles.UserPaint, true);
        }
        protected override void OnPaint(PaintEventArgs e) {
            SolidBrush brush = null;

            Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);

            using (SolidBrush back = new SolidBrush(color_Back))
                e.Graphics.FillRectangle(back, 0, 0, rec.Width, rec.Height);
            rec.Height -= 4;
            // For example, Width 200, Value 50 and Maximum 100 give 200 × 0.5 − 4 = 96, so the
            // fill drawn from x = 2 ends 2 pixels short of the midpoint.
            rec.Width = (int)(rec.Width * ((double)this.Value / this.Maximum)) - 4;
            brush = new SolidBrush(color_Fore);
            e.Graphics.FillRectangle(brush, 2, 2, rec.Width  , rec.Height );
            brush.Dispose();
        }
    }
}
