using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// ワークの絵: 基板・禁止領域・塗布領域・移動線・終了地点・データ番号を描く。
    /// 機械座標 (x, y) は (x + XDrawOrigin)·DrawMag, (YRange − YDrawOrigin − y)·DrawMag の画素（Y は上向き）
    /// </summary>
    public class ImageCreater : IDisposable
    {
        private readonly MovementPreviewForm _previewForm;
        private readonly List<Board> _boards;
        private readonly List<ProhibitedArea> _prohibitedAreas;
        private readonly DataGridView _workingDataTable;
        private readonly IEnumerable<string[]> _createdData;
        private Bitmap _image;

        public Image DrawnImage => _image;
        public float DrawMag { get; set; }

        public bool CanDrawBoard { get; set; } = DrawingOptionForm.CanDrawBoard;
        public bool CanDrawProhibitedArea { get; set; } = DrawingOptionForm.CanDrawProhibitedArea;
        public bool CanDrawCoatArea { get; set; } = DrawingOptionForm.CanDrawCoatArea;
        public bool CanDrawMovementTrack { get; set; } = DrawingOptionForm.CanDrawMovementTrack;
        public bool CanDrawEndPoint { get; set; } = DrawingOptionForm.CanDrawEndPoint;
        public bool CanDrawDataNumber { get; set; } = DrawingOptionForm.CanDrawDataNumber;

        public ImageCreater(float drawMag, List<Board> boards, List<ProhibitedArea> prohibitedAreas, DataGridView workingDataTable)
        {
            DrawMag = drawMag;
            _boards = boards;
            _prohibitedAreas = prohibitedAreas;
            _workingDataTable = workingDataTable;
            Draw();
        }

        public ImageCreater(MovementPreviewForm form, float drawMag, List<Board> boards, List<ProhibitedArea> prohibitedAreas, DataGridView workingDataTable)
            : this(drawMag, boards, prohibitedAreas, workingDataTable)
        {
            _previewForm = form;
        }

        /// <summary>自動作成した行（createdData）をワークに重ねて描く（PreviewDraw）</summary>
        public ImageCreater(float drawMag, WorkingDataForm workingDataForm, IEnumerable<string[]> createdData)
        {
            DrawMag = drawMag;
            _boards = workingDataForm.Boards;
            _prohibitedAreas = workingDataForm.ProhibitedAreas;
            _workingDataTable = workingDataForm.WorkingDataTableRef();
            _createdData = createdData;
        }

        /// <summary>作業データの行（空欄は WorkingDataForm.GetCorrectDataString の継承値）</summary>
        private List<string[]> TableRows()
        {
            WorkingDataForm form = (WorkingDataForm)_workingDataTable.FindForm();
            return Enumerable.Range(0, _workingDataTable.RowCount)
                .Select(row => Enumerable.Range(0, WorkingDataForm.ColCount).Select(col => form.GetCorrectDataString(col, row)).ToArray())
                .ToList();
        }

        public void Draw()
        {
            Render(TableRows(), DrawingOptionForm.CoatAreaColor);
        }

        public void PreviewDraw()
        {
            Render(_createdData.ToList(), DrawingOptionForm.PreviewAndNonSupportedAreaColor);
        }

        /// <summary>
        /// 動作確認: 1行ずつ描き足し、フォームの RefreshImage を UI スレッドで呼び、DrawSpan [ms] 待つ（ContinueToDraw が false で止める）
        /// </summary>
        public void StartPreview()
        {
            List<string[]> rows = TableRows();
            for (int step = 1; step <= rows.Count && _previewForm.ContinueToDraw; step++)
            {
                int shown = step;
                _previewForm.Invoke((MethodInvoker)(() =>
                {
                    Render(rows.Take(shown).ToList(), DrawingOptionForm.CoatAreaColor);
                    _previewForm.RefreshImage();
                }));
                Thread.Sleep(_previewForm.DrawSpan);
            }
        }

        private static double? Value(string[] row, int col)
        {
            double value;
            return row.Length > col && double.TryParse(row[col], out value) ? value : (double?)null;
        }

        private void Render(List<string[]> rows, Color coatColor)
        {
            float mag = DrawMag;
            Bitmap image = new Bitmap(Math.Max(1, (int)(MachineCondition.XRange * mag)), Math.Max(1, (int)(MachineCondition.YRange * mag)));
            using (Graphics g = Graphics.FromImage(image))
            using (Matrix toPixels = new Matrix(mag, 0, 0, -mag, (float)(MachineCondition.XDrawOrigin * mag), (float)((MachineCondition.YRange - MachineCondition.YDrawOrigin) * mag)))
            {
                g.Clear(Color.White);
                g.Transform = toPixels;
                if (CanDrawBoard)
                {
                    foreach (Board board in _boards)
                    {
                        using (Brush outer = new SolidBrush(DrawingOptionForm.BoardColor1)) g.FillRectangle(outer, board.BoardRectangle);
                        using (Brush inner = new SolidBrush(DrawingOptionForm.BoardColor2)) g.FillRectangle(inner, board.CoatAreaRectangle);
                        if (board.BoardImage != null) g.DrawImage(board.BoardImage, board.BoardRectangle);
                    }
                }
                if (CanDrawProhibitedArea)
                {
                    using (Brush brush = new SolidBrush(DrawingOptionForm.ProhibitedAreaColor))
                    {
                        foreach (ProhibitedArea area in _prohibitedAreas) g.FillRectangle(brush, area.Rectangle);
                    }
                }

                PointF position = new PointF((float)MachineCondition.StandbyX, (float)MachineCondition.StandbyY);
                using (Pen coat = new Pen(coatColor, (float)CoatingCondition.CoatingWidth))
                using (Pen track = new Pen(Color.Black, 0))
                using (Brush endBrush = new SolidBrush(DrawingOptionForm.EndPointColor))
                using (Brush numberBrush = new SolidBrush(DrawingOptionForm.DataNumberColor))
                using (Font font = new Font(FontFamily.GenericSansSerif, 8))
                {
                    for (int i = 0; i < rows.Count; i++)
                    {
                        string[] row = rows[i];
                        string code = row[WorkingDataForm.CodeColNum] ?? "";
                        double? sx = Value(row, WorkingDataForm.SXColNum), sy = Value(row, WorkingDataForm.SYColNum);
                        double? ex = Value(row, WorkingDataForm.EXColNum), ey = Value(row, WorkingDataForm.EYColNum);
                        bool startsAtS = code == "G100" || code == "G01+" || code.StartsWith("G17") || code.StartsWith("G18") || code.StartsWith("G19");
                        bool moves = startsAtS || code == "G01" || code == "G00" || code == "G04+";
                        if (!moves) continue;

                        PointF start = startsAtS ? new PointF((float)(sx ?? position.X), (float)(sy ?? position.Y)) : position;
                        PointF end = new PointF((float)(ex ?? start.X), (float)(ey ?? start.Y));
                        if (CanDrawMovementTrack)
                        {
                            g.DrawLine(track, position, start);
                            g.DrawLine(track, start, end);
                        }
                        if (CanDrawCoatArea && (code == "G100" || code == "G01+")) g.DrawLine(coat, start, end);
                        if (CanDrawCoatArea && code.StartsWith("G17+"))
                        {
                            float cx = (float)(Value(row, WorkingDataForm.CXColNum) ?? start.X), cy = (float)(Value(row, WorkingDataForm.CYColNum) ?? start.Y);
                            float radius = (float)Math.Sqrt((start.X - cx) * (start.X - cx) + (start.Y - cy) * (start.Y - cy));
                            float startAngle = (float)(Math.Atan2(start.Y - cy, start.X - cx) * 180 / Math.PI);
                            float sweep = (float)(Value(row, WorkingDataForm.CAngleColNum) ?? 0) * (code.Contains("G02") ? -1 : 1);
                            if (radius > 0) g.DrawArc(coat, cx - radius, cy - radius, 2 * radius, 2 * radius, startAngle, sweep);
                        }
                        if (CanDrawEndPoint)
                        {
                            float r = 3 / mag;
                            g.FillEllipse(endBrush, end.X - r, end.Y - r, 2 * r, 2 * r);
                        }
                        if (CanDrawDataNumber)
                        {
                            PointF[] at = { end };
                            toPixels.TransformPoints(at);
                            g.ResetTransform();
                            g.DrawString((row[WorkingDataForm.NoColNum] ?? (i + 1).ToString()), font, numberBrush, at[0]);
                            g.Transform = toPixels;
                        }
                        position = end;
                    }
                }
            }
            Bitmap old = _image;
            _image = image;
            old?.Dispose();
        }

        public void Dispose()
        {
            _image?.Dispose();
        }
    }
}
