/*
 * Shows an image of the working data built by ImageCreater in a scrollable panel, with zoom from
 * 1x to 3x in 0.5 steps. Each mouse move converts the pixel position to machine coordinates at 0.1
 * resolution, shows them, and draws a red crosshair. A click sets IsSelected and closes the form,
 * so the caller reads SelectedPoint and IsSelected after the form closes. SelectedPoint holds the
 * last mouse-move position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    public partial class WorkInImageForm : Form
    {
        private const float MaxDrawMag = 3f;
        private const float MinDrawMag = 1f;

        private ImageCreater _creater;
        private float _drawMag = 1;

        public WorkInImageForm(WorkingDataForm workingDataForm, string title)
        {
            InitializeComponent();
            this.Text = title;
            _creater = new ImageCreater(
                _drawMag,
                workingDataForm.Boards,
                workingDataForm.ProhibitedAreas,
                workingDataForm.WorkingDataTableRef());
        }

        public PointF SelectedPoint { get; private set; }
        public bool IsSelected { get; private set; }

        private void WorkInImageForm_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = _creater.DrawnImage;
            // Scrolling by more than the panel height moves the view to the bottom of the image.
            panel1.AutoScrollPosition = new Point(panel1.AutoScrollPosition.X, panel1.Height + panel1.VerticalScroll.Value);
        }

        private void EnlargeContextMenu_Click(object sender, EventArgs e)
        {
            // The check comes before the step, so 2.5 becomes 3.0 and 3.0 stays 3.0. The image is
            // redrawn either way.
            if (_drawMag < MaxDrawMag)
                _drawMag += 0.5f;
            _creater.DrawMag = _drawMag;
            _creater.Draw();
            pictureBox1.Image = _creater.DrawnImage;
            panel1.AutoScrollPosition = new Point(panel1.AutoScrollPosition.X, panel1.Height + panel1.VerticalScroll.Value);
        }

        private void ReduceContextMenu_Click(object sender, EventArgs e)
        {
            // 1.5 becomes 1.0, and 1.0 stays 1.0.
            if (_drawMag > MinDrawMag)
                _drawMag -= 0.5f;
            _creater.DrawMag = _drawMag;
            _creater.Draw();
            pictureBox1.Image = _creater.DrawnImage;
            panel1.AutoScrollPosition = new Point(panel1.AutoScrollPosition.X, panel1.Height + panel1.VerticalScroll.Value);
        }

        private void WorkInImageForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Ctrl+Up and Ctrl+Down reach the form even while a child
            // control has focus.
            if ((e.KeyCode == Keys.Up) && (e.Control))
            {
                EnlargeContextMenu.PerformClick();
            }
            else if ((e.KeyCode == Keys.Down) && (e.Control))
            {
                ReduceContextMenu.PerformClick();
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            SelectedPoint = ConvertToRealCoord(new PointF(e.X, e.Y));
            XCoordLabel.Text = SelectedPoint.X.ToString("f1");
            YCoordLabel.Text = SelectedPoint.Y.ToString("f1");
            // Repainting first erases the previous crosshair, which was drawn outside the Paint
            // cycle.
            pictureBox1.Refresh();
            DrawTargetSite(new Point(e.X, e.Y));
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            IsSelected = true;
            this.Close();
        }

        /// <summary>
        /// Undoes the zoom, shifts by the draw origin, and flips Y, then truncates to one decimal.
        /// Example: mag 2, pixel (300,100), XDrawOrigin 10, YRange 200, YDrawOrigin 10 gives x =
        /// 150-10 = 140.0 and y = 200-10-50 = 140.0. Truncation goes toward zero, so 12.37 becomes
        /// 12.3 and -12.37 becomes -12.3.
        /// </summary>
        private PointF ConvertToRealCoord(PointF point)
        {
            var x = Math.Truncate((point.X / _drawMag - MachineCondition.XDrawOrigin) * 10) / 10;
            var y = Math.Truncate((MachineCondition.YRange - MachineCondition.YDrawOrigin - (point.Y / _drawMag)) * 10) / 10;
            return new PointF((float)x, (float)y);
        }

        /// <summary>
        /// Graphics from CreateGraphics draws straight to the screen, so the lines vanish at the
        /// next Refresh or repaint.
        /// </summary>
        private void DrawTargetSite(Point point)
        {
            using (Graphics g = pictureBox1.CreateGraphics())
            using (Pen pen = new Pen(Color.Red, 2))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                g.DrawLine(pen, new Point(point.X, 0), new Point(point.X, pictureBox1.Image.Height));
                g.DrawLine(pen, new Point(0, point.Y), new Point(pictureBox1.Image.Width, point.Y));
            }
        }
    }
}
