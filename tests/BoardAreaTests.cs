using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>Boards and prohibited areas in the editor.</summary>
    public class BoardAreaTests
    {
        static void Fill(Form form, params string[] boxAndText)
        {
            for (int i = 0; i < boxAndText.Length; i += 2) Ui.Field<TextBox>(form, boxAndText[i]).Text = boxAndText[i + 1];
        }

        static void NewBoard(EditMainForm editor, string x, string y)
        {
            Ui.Modal<BoardForm>(() => Ui.Click(editor, "buttonNewBoard"), form =>
            {
                Fill(form, "BoardSetPosXTextBox", x, "BoardSetPosYTextBox", y, "BoardXTextBox", "100", "BoardYTextBox", "80");
                Assert.Equal(new[] { "The board was set." }, Ui.MessageBoxes(() => Ui.Click(form, "ChangeButton")));
            });
        }

        static void EditBoard(EditMainForm editor, int index, Action<BoardForm> user)
        {
            Ui.Field<ListBox>(editor, "listBoxBoards").SelectedIndex = index;
            Ui.Modal(() => Ui.Click(editor, "buttonEditBoard"), user);
        }

        static void CopyBoard(BoardForm board, string[] messages, params string[] boxAndText)
        {
            Ui.Modal<BoardCopyForm>(() => Ui.Click(board, "CopyButton"), copy =>
            {
                Fill(copy, boxAndText);
                Assert.Equal(messages, Ui.MessageBoxes(() => Ui.Click(copy, "OKButton")));
                if (copy.Visible) Ui.Click(copy, "Cancel_Button");
            });
            if (board.Visible) Ui.Click(board, "CloseButton");
        }

        [Fact]
        public void ABoardIsAddedCopiedInALineAndAGridAndDeletedAndTheFileFollows()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            EditorTests.WithEditor((editor, table) =>
            {
                NewBoard(editor, "200", "200");
                Assert.Equal(new object[] { "Board1" }, Ui.Field<ListBox>(editor, "listBoxBoards").Items.Cast<object>());
                Assert.Equal(200, table.Boards.Single().BoardSetX);
                Ui.Modal<BoardForm>(() => Ui.Click(editor, "buttonNewBoard"), form =>
                {
                    Fill(form, "BoardNameTextBox", "Board1");
                    Assert.Equal(new[] { "This board name is already used." }, Ui.MessageBoxes(() => Ui.Call(form, "BoardNameTextBox_Validating", form, new System.ComponentModel.CancelEventArgs())));
                    Fill(form, "BoardXTextBox", "500");
                    Assert.Equal("The value is out of range.", Ui.MessageBoxes(() => Ui.Call(form, "BoardXTextBox_Validating", Ui.Field<TextBox>(form, "BoardXTextBox"), new System.ComponentModel.CancelEventArgs()))[0].Split('\n')[0]);
                    Ui.Click(form, "CloseButton");
                });

                // A negative offset copies to the left.
                EditBoard(editor, 0, form => CopyBoard(form, new[] { "The board was copied." }, "CopyNumTextBox", "1", "OffsetAndGapXTextBox", "-150", "OffsetAndGapYTextBox", "0"));
                Assert.Equal(new[] { 200.0, 50.0 }, table.Boards.Select(b => b.BoardSetX));
                EditBoard(editor, 0, form => CopyBoard(form, new[] { "The copies would overlap each other." }, "CopyNumTextBox", "1", "OffsetAndGapXTextBox", "50", "OffsetAndGapYTextBox", "0"));
                EditBoard(editor, 0, form =>
                {
                    Ui.Modal<BoardCopyForm>(() => Ui.Click(form, "CopyButton"), copy =>
                    {
                        Ui.Field<CheckBox>(copy, "DCopyCheckBox").Checked = true;
                        Fill(copy, "XRowNumTextBox", "1", "YRowNumTextBox", "2", "OffsetAndGapXTextBox", "0", "OffsetAndGapYTextBox", "10");
                        Assert.Equal(new[] { "The board was copied." }, Ui.MessageBoxes(() => Ui.Click(copy, "OKButton")));
                    });
                    if (form.Visible) Ui.Click(form, "CloseButton");
                });
                Assert.Equal(new[] { 200.0, 50.0, 200.0 }, table.Boards.Select(b => b.BoardSetX));
                Assert.Equal(290.0, table.Boards[2].BoardSetY);

                EditBoard(editor, 1, form =>
                {
                    Assert.Equal(new[] { "Delete this board?", "The board was deleted." }, Ui.MessageBoxes(() => Ui.Click(form, "DeleteButton")));
                    if (form.Visible) Ui.Click(form, "CloseButton");
                });
                Assert.Equal(2, Ui.Field<ListBox>(editor, "listBoxBoards").Items.Count);
                Ui.Call(editor, "SaveFile", file);
            });
            Assert.Equal(2, XDocument.Load(file).Root.Element("boards").Elements("board").Count());
            File.Delete(file);
        }

        [Fact]
        public void ABoardGetsAPictureAndLosesItAndCancelAfterNoImageKeepsIt()
        {
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(20, 10)) bitmap.Save(png);
            EditorTests.WithEditor((editor, table) =>
            {
                NewBoard(editor, "10", "10");
                EditBoard(editor, 0, form =>
                {
                    Ui.Modal<BoardImageCreaterForm>(() => Ui.Click(form, "ImageSetButton"), image =>
                    {
                        // A file that is no picture is refused; the dialog stays open.
                        string text = Path.GetTempFileName();
                        File.WriteAllText(text, "no picture");
                        Assert.Equal(new[] { "This file cannot be read as an image." }, Ui.MessageBoxes(() => Ui.Call(image, "SetImageFile", text)));
                        File.Delete(text);
                        Ui.Call(image, "SetImageFile", png);
                        Ui.Click(image, "buttonOK");
                    });
                    Ui.MessageBoxes(() => Ui.Click(form, "ChangeButton"));
                });
                Assert.Equal(new Size(20, 10), table.Boards[0].BoardImage.Size);
                EditBoard(editor, 0, form =>
                {
                    Ui.Modal<BoardImageCreaterForm>(() => Ui.Click(form, "ImageSetButton"), image =>
                    {
                        Ui.Click(image, "buttonNoImage");
                        Ui.Click(image, "buttonOK");
                    });
                    Ui.Click(form, "CloseButton");
                });
                Assert.NotNull(table.Boards[0].BoardImage);
                EditBoard(editor, 0, form =>
                {
                    Ui.Modal<BoardImageCreaterForm>(() => Ui.Click(form, "ImageSetButton"), image =>
                    {
                        Ui.Click(image, "buttonNoImage");
                        Ui.Click(image, "buttonOK");
                    });
                    Ui.MessageBoxes(() => Ui.Click(form, "ChangeButton"));
                });
                Assert.Null(table.Boards[0].BoardImage);
            });
            File.Delete(png);
        }

        static string[] AreaCorners(WorkingDataForm table)
        {
            return table.ProhibitedAreas.Select(a => a.SmallXSmallY.X + "," + a.SmallXSmallY.Y + "-" + a.LargeXLargeY.X + "," + a.LargeXLargeY.Y).ToArray();
        }

        static string[] SetCornersAnd(EditMainForm editor, string button, params string[] corners)
        {
            Fill(editor, "textBoxAreaX1", corners[0], "textBoxAreaY1", corners[1], "textBoxAreaX2", corners[2], "textBoxAreaY2", corners[3]);
            return Ui.MessageBoxes(() => Ui.Click(editor, button)).ToArray();
        }

        [Fact]
        public void AreasAreAddedChangedCopiedRotatedAboutAPickedCentreAndDeleted()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                var list = Ui.Field<ListBox>(editor, "listBoxAreas");
                Assert.Empty(SetCornersAnd(editor, "buttonAddArea", "20", "30", "10", "10"));
                Assert.Equal(new[] { "10,10-20,30" }, AreaCorners(table));
                Assert.Equal(new[] { "Each side of a prohibited area must be at least 1" }, SetCornersAnd(editor, "buttonAddArea", "40", "40", "40.5", "50"));
                Assert.Equal(new[] { "Enter a number for each corner." }, SetCornersAnd(editor, "buttonAddArea", "x", "40", "45", "50"));
                Assert.Empty(SetCornersAnd(editor, "buttonAddArea", "0.7", "40", "5", "50"));
                list.SelectedIndex = 1;
                Assert.Empty(SetCornersAnd(editor, "buttonChangeArea", "0.7", "40", "5", "45"));
                Assert.Equal("SetPoint(0.7,40) Area(4.3*5)", (string)list.Items[1]);

                // Copy by 10.0 lands exactly 10.0 further.
                list.SelectedIndex = 1;
                Ui.Modal<ProhibitedAreaCopyForm>(() => Ui.Click(editor, "buttonCopyArea"), copy =>
                {
                    Fill(copy, "OffsetXTextBox", "10.0");
                    Assert.Equal(new[] { "The prohibited areas were copied." }, Ui.MessageBoxes(() => Ui.Click(copy, "OKButton")));
                });
                Assert.Equal("10.7,40-15,45", AreaCorners(table)[2]);

                // Rotate the first area by 90° about (100, 100), picked on the picture, and delete the original.
                list.ClearSelected();
                list.SelectedIndex = 0;
                Ui.Modal<ProhibitedAreaCopyForm>(() => Ui.Click(editor, "buttonCopyArea"), copy =>
                {
                    Ui.Field<CheckBox>(copy, "NotRotateCheckBox").Checked = false;
                    Ui.Modal<WorkInImageForm>(() => Ui.Click(copy, "SelectInImageButton"), picker =>
                    {
                        var picture = Ui.Field<PictureBox>(picker, "pictureBox1");
                        Ui.Call(picker, "pictureBox1_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, 100, 300, 0));
                        Ui.Call(picker, "pictureBox1_Click", picture, EventArgs.Empty);
                    });
                    Assert.Equal("100.0", Ui.Field<TextBox>(copy, "RotateCenterXTextBox").Text);
                    Ui.Field<CheckBox>(copy, "CutCheckBox").Checked = true;
                    Ui.MessageBoxes(() => Ui.Click(copy, "OKButton"));
                });
                Assert.Equal(new[] { "0.7,40-5,45", "10.7,40-15,45", "10,180-30,190" }, AreaCorners(table));

                list.ClearSelected();
                list.SelectedIndex = 2;
                Ui.Click(editor, "buttonDeleteArea");
                Assert.Equal(2, list.Items.Count);
            });
        }
    }
}
