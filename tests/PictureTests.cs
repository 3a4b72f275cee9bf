using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>The work picture (ImageCreater) in the movement preview, the drawing options and the point picker.</summary>
    public class PictureTests
    {
        /// <summary>The job of EditorTests.EnterJob, a board at (200, 200) and a prohibited area at (300, 300).</summary>
        static void EnterWork(WorkingDataForm table)
        {
            EditorTests.EnterJob(table);
            table.Boards.Add(new Board("B1") { BoardSetX = 200, BoardSetY = 200, BoardX = 100, BoardY = 80, BlankX = 5, BlankY = 5 });
            table.ProhibitedAreas.Add(new ProhibitedArea(300f, 320f, 300f, 320f));
        }

        /// <summary>The colour drawn at machine point (x, y) at magnification 1.</summary>
        static Color At(Image image, int x, int y)
        {
            return ((Bitmap)image).GetPixel(x, 400 - y);
        }

        static bool Near(Image image, int x, int y, Color color)
        {
            return Enumerable.Range(-1, 3).Any(dx => Enumerable.Range(-1, 3).Any(dy => At(image, x + dx, y + dy).ToArgb() == color.ToArgb()));
        }

        [Fact]
        public void EachFlagAddsOrRemovesItsItemAtTheMachinePoint()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                EnterWork(table);
                var all = new ImageCreater(1f, table.Boards, table.ProhibitedAreas, table.WorkingDataTableRef());
                var none = new ImageCreater(1f, table.Boards, table.ProhibitedAreas, table.WorkingDataTableRef())
                {
                    CanDrawBoard = false, CanDrawProhibitedArea = false, CanDrawCoatArea = false,
                    CanDrawMovementTrack = false, CanDrawEndPoint = false, CanDrawDataNumber = false,
                };
                none.Draw();
                Assert.Equal(new Size(400, 400), all.DrawnImage.Size);
                var checks = new[]
                {
                    Tuple.Create(202, 202, DrawingOptionForm.BoardColor1), Tuple.Create(250, 240, DrawingOptionForm.BoardColor2),
                    Tuple.Create(310, 310, DrawingOptionForm.ProhibitedAreaColor), Tuple.Create(50, 23, DrawingOptionForm.CoatAreaColor),
                    Tuple.Create(50, 60, DrawingOptionForm.EndPointColor), Tuple.Create(10, 12, Color.Black),
                };
                foreach (var check in checks)
                {
                    Assert.True(Near(all.DrawnImage, check.Item1, check.Item2, check.Item3), check.ToString());
                    Assert.Equal(Color.White.ToArgb(), At(none.DrawnImage, check.Item1, check.Item2).ToArgb());
                }
                all.Dispose();
                none.Dispose();
            });
        }

        [Fact]
        public void ThePointPickedOnThePictureIsTheMachinePointDrawnThere()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                EnterWork(table);
                var picker = new WorkInImageForm(table, "Pick");
                picker.Show();
                var picture = Ui.Field<PictureBox>(picker, "pictureBox1");
                Assert.True(Near(picture.Image, 50, 60, DrawingOptionForm.EndPointColor));
                Assert.Same(Ui.Field<ContextMenuStrip>(picker, "contextMenuStrip1"), picture.ContextMenuStrip);
                Ui.Call(picker, "pictureBox1_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, 50, 340, 0));
                Assert.Equal("50.0", Ui.Field<Label>(picker, "XCoordLabel").Text);
                Assert.Equal("60.0", Ui.Field<Label>(picker, "YCoordLabel").Text);
                Ui.Call(picker, "pictureBox1_Click", picture, EventArgs.Empty);
                Assert.True(picker.IsSelected);
                Assert.Equal(new PointF(50, 60), picker.SelectedPoint);
                Assert.True(picker.IsDisposed || !picker.Visible);
            });
        }

        [Fact]
        public void TheMovementPreviewZoomsAndAnimatesAtEachSpeedUntilClosed()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                EnterWork(table);
                Ui.Click(editor, "buttonMovementPreview");
                var preview = Ui.Open<MovementPreviewForm>();
                var picture = Ui.Field<PictureBox>(preview, "pictureBox1");
                Assert.True(Near(picture.Image, 310, 310, DrawingOptionForm.ProhibitedAreaColor));
                Ui.Call(preview, "EnlargeContextMenu_Click", preview, EventArgs.Empty);
                Assert.Equal(600, picture.Image.Width);
                Ui.Call(preview, "ReduceContextMenu_Click", preview, EventArgs.Empty);
                Assert.Equal(400, picture.Image.Width);

                var speed = Ui.Field<ComboBox>(preview, "DrawSpeedComboBox");
                Assert.Equal(new[] { 200, 500, 1000 }, Enumerable.Range(0, 3).Select(i => { speed.SelectedIndex = i; return preview.DrawSpan; }));
                speed.SelectedIndex = 0;
                var initial = picture.Image;
                Ui.Call(preview, "StartContextMenu_Click", preview, EventArgs.Empty);
                Ui.WaitFor(() => picture.Image != initial);
                var step = picture.Image;
                Ui.WaitFor(() => picture.Image != step);
                preview.Close();
                Ui.WaitFor(() => preview.IsDisposed);
            });
        }

        [Fact]
        public void TheDrawingOptionsChangeThePicturesAndAreKeptAfterTheEditorCloses()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                Ui.Modal<DrawingOptionForm>(() => Ui.Click(editor, "buttonDrawingOption"), form =>
                {
                    Ui.Field<CheckBox>(form, "BoardCheckBox").Checked = false;
                    Assert.Equal(new[] { "The drawing options were changed." }, Ui.MessageBoxes(() => Ui.Click(form, "OKButton")));
                });
                EnterWork(table);
                var picture = new ImageCreater(1f, table.Boards, table.ProhibitedAreas, table.WorkingDataTableRef());
                Assert.False(picture.CanDrawBoard);
                Assert.Equal(Color.White.ToArgb(), At(picture.DrawnImage, 202, 202).ToArgb());
                picture.Dispose();
                editor.Close();
            });
            var saved = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
            Assert.Equal("False", saved.Root.Element("Recovery").Element("DrawingOption").Element("CanDrawBoard").Value);
        }
    }
}
