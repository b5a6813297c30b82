/*
 * Checks what the buttons, lists and checkboxes of the main window and of the piece property
 * dialog do to the board, reading the outcome back through the board control and its pages' piece
 * text. Pieces are mostly put on a page by loading text through SummaryHelper.Load, which is
 * itself the Load Page button, rather than by drawing. Dialogs are answered by AnswerDialog, which
 * has to be armed before the click that opens them. Some tests write small bitmaps to the temp
 * folder so that picture paths have a real file behind them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using KnComBoardLIB;
using Xunit;

namespace CommunicationBoad.Tests
{
    /// <summary>
    /// The buttons of Summary and PiecePropertyForm, read back through AxKnComBoard.
    /// </summary>
    public class BoardWorkTests
    {
        /// <summary>
        /// Gives only a rect's points, and the board fills in the other style fields, such as
        /// width=1, when the page is saved.
        /// </summary>
        private static string Rect(int left, int top, int right, int bottom)
        {
            return "rect points=" + left + "," + top + "," + right + "," + bottom;
        }

        [Fact]
        public void PieceStyleIsTheStyleOfTheNextPieceDrawn()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Each control sets one field of the next piece drawn. optLineNormal gives
                // width=5, the list indexes go straight into line, hatch, starttip and endtip,
                // chkBodyTrans gives transparent=1, and Color.Red is written back as
                // linecolor=255, red in the low byte.
                summary.Find<RadioButton>("optLineNormal").Checked = true;
                summary.Find<ComboBox>("cmbHatchStyle").SelectedIndex = 2;
                summary.Find<ComboBox>("cmbLineStyle").SelectedIndex = 3;
                summary.Find<ComboBox>("cmbStartTip").SelectedIndex = 1;
                summary.Find<ComboBox>("cmbEndTip").SelectedIndex = 3;
                summary.Find<CheckBox>("chkBodyTrans").Checked = true;
                summary.Board.PieceLineColor = Color.Red;
                summary.Find<CheckBox>("chkEnableTool").Checked = true;
                summary.Find<RadioButton>("optToolRect").Checked = true;

                summary.Drag(10, 10, 60, 40);

                Assert.Equal("rect points=10,10,60,40 width=5 line=3 hatch=2 linecolor=255 bodycolor=16777215 hatchcolor=0 transparent=1 starttip=1 endtip=3", summary.Pieces);
            }
        }

        [Fact]
        public void CommonButtonsSetTheEdgeUndoRedoAndClearEverythingDrawn()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Unchecking the edge box must turn DrawEdge off on the board.
                summary.Find<CheckBox>("chkEnableEdge").Checked = false;
                Assert.False(summary.Board.DrawEdge);

                summary.Load(Rect(0, 0, 10, 10));
                summary.Load(Rect(20, 20, 30, 30));
                // Each Load is its own undo step: Undo removes only the second rect, and Redo
                // brings it back.
                summary.Click("cmdUndo");
                Assert.DoesNotContain("20,20", summary.Pieces);
                Assert.Contains("0,0,10,10", summary.Pieces);
                summary.Click("cmdRedo");
                Assert.Contains("20,20", summary.Pieces);

                summary.Click("cmdAddPage");
                summary.Load(Rect(0, 0, 10, 10));
                // Clear Extra empties the pieces of both pages, the shown page 2 and page 1, yet
                // keeps the page count at 2.
                summary.Click("cmdClearExtra");
                Assert.Equal(2, summary.Board.PageCount);
                Assert.Equal("", summary.Pieces);
                Assert.Equal("", summary.Board.get_Pages(1).SavePieces());
            }
        }

        [Fact]
        public void ClearKeepsTheFirstPageSoThatAPageCanBeAddedAgain()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                ComboBox pages = summary.Find<ComboBox>("cmbPage");
                summary.Click("cmdAddPage");
                summary.Click("cmdAddPage");
                summary.Load(Rect(0, 0, 10, 10));

                // After three pages, Clear leaves the board and the page list in step: one page
                // and one list entry selected at index 0, so the next Add Page makes page 2 again
                // and selects it.
                summary.Click("cmdClear");
                Assert.Single(pages.Items);
                Assert.Equal(0, pages.SelectedIndex);
                Assert.Equal(1, summary.Board.PageCount);
                Assert.Equal("", summary.Pieces);

                summary.Click("cmdAddPage");
                Assert.Equal(2, pages.Items.Count);
                Assert.Equal(2, summary.Board.SelectPage);
            }
        }

        [Fact]
        public void PiecePropertyDialogShowsTheSelectedPieceAndOkWritesItCancelDoesNot()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Nothing is selected yet and no answer is armed, so this click must not open a
                // dialog. If it did, the test would wait on it forever.
                summary.Click("cmdPieceStyle");
                summary.Load(Rect(0, 0, 40, 40) + " hatch=3");
                summary.Find<CheckBox>("chkEnableTool").Checked = true;
                // With tools on and the loaded rect covering 0,0 to 40,40, the click at 20,20
                // selects it.
                summary.Drag(20, 20);
                int shownHatch = -1;

                // The dialog must show the selected piece's hatch=3. Picking optLineBig and then
                // OK writes width 10 to the piece.
                AnswerDialog(dialog =>
                {
                    shownHatch = dialog.Controls.Find("cmbHatchStyle", true)[0].To<ComboBox>().SelectedIndex;
                    dialog.Controls.Find("optLineBig", true)[0].To<RadioButton>().Checked = true;
                    return "cmdOK";
                });
                summary.Click("cmdPieceStyle");
                Assert.Equal(3, shownHatch);
                Assert.Equal((short)10, summary.Board.get_Pieces(summary.Board.GetSelectPiece()).LineWidth);

                // Cancel has to drop the change to optLineThin, so the width stays 10.
                AnswerDialog(dialog =>
                {
                    dialog.Controls.Find("optLineThin", true)[0].To<RadioButton>().Checked = true;
                    return "cmdCancel";
                });
                summary.Click("cmdPieceStyle");
                Assert.Equal((short)10, summary.Board.get_Pieces(summary.Board.GetSelectPiece()).LineWidth);
            }
        }

        /// <summary>
        /// Once a dialog over the main window is open, does what the answer says and clicks the
        /// button that it names or labels.
        /// </summary>
        private static void AnswerDialog(Func<Form, string> answer)
        {
            // The Forms timer ticks on the UI message loop, so it can run while the click that
            // opens the dialog is still waiting on it. It keeps polling every 50 ms until a dialog
            // is visible.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is Summary) && form.Visible)
                    {
                        // The timer is disposed before the answer runs, so each arming answers
                        // exactly one dialog.
                        timer.Dispose();
                        string button = answer(form);
                        foreach (Control control in form.Controls)
                        {
                            // The answer can match a button by Name or by its visible Text. A
                            // matching control that is not a Button makes the cast throw.
                            if (control.Name == button || control.Text == button)
                            {
                                control.To<Button>().PerformClick();
                            }
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        [Fact]
        public void OrderButtonsMoveTheSelectedPieceAndDoNothingWithoutOne()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                summary.Load(Rect(0, 0, 10, 10) + "\r\n" + Rect(100, 0, 110, 10) + "\n\n" + Rect(200, 0, 210, 10));
                string unchanged = summary.Pieces;
                // With nothing selected, the order buttons must leave the page as it was.
                summary.Click("cmdOrderTop");
                Assert.Equal(unchanged, summary.Pieces);

                summary.Find<CheckBox>("chkEnableTool").Checked = true;
                // Loading takes "\r\n", "\n" and a blank line alike as a break, giving three
                // rects. The click at 5,5 selects the one whose left edge is 0.
                summary.Drag(5, 5);
                // Pieces run from bottom to top: Top moves the selected piece to the end, Behind
                // one step down, Buttom to the start and Before one step up.
                summary.Click("cmdOrderTop");
                Assert.Equal(new[] { 100, 200, 0 }, Order(summary));
                summary.Click("cmdOrderBehind");
                Assert.Equal(new[] { 100, 0, 200 }, Order(summary));
                summary.Click("cmdOrderButtom");
                Assert.Equal(new[] { 0, 100, 200 }, Order(summary));
                summary.Click("cmdOrderBefore");
                Assert.Equal(new[] { 100, 0, 200 }, Order(summary));
            }
        }

        /// <summary>
        /// The left of each piece of the shown page, from the bottom up.
        /// </summary>
        private static int[] Order(SummaryHelper summary)
        {
            // Saved pieces are joined by "\r\n". Splitting a line on '=' and ',' puts the first
            // point value at index 1, so "rect points=100,0,110,10 ..." gives 100.
            string[] lines = summary.Pieces.Split(new[] { "\r\n" }, StringSplitOptions.None);
            return Array.ConvertAll(lines, line => int.Parse(line.Split('=', ',')[1]));
        }

        [Fact]
        public void PageButtonsAddSaveLoadClearAndDeletePages()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Checking the page box must turn on DrawPageNo.
                summary.Find<CheckBox>("chkDrawPage").Checked = true;
                Assert.True(summary.Board.DrawPageNo);
                // A line's last value is read without the line break, on any line.
                string text = "text points=0,20,40,40 width=1 line=1 hatch=0 linecolor=0 bodycolor=16777215 hatchcolor=0 transparent=0 starttip=0 endtip=0 text=Hell";
                summary.Load(text + "\r\n" + Rect(0, 0, 10, 10));
                // Saving writes the shown page into txtPageData, where the rect now carries the
                // filled-in fields beginning with width=1.
                summary.Click("cmdSavePage");
                TextBox box = summary.Find<TextBox>("txtPageData");
                Assert.StartsWith(text + "\r\n" + Rect(0, 0, 10, 10) + " width=1", box.Text);

                summary.Click("cmdAddPage");
                Assert.Equal(2, summary.Board.SelectPage);
                Assert.Equal("", summary.Pieces);
                // Loading that text onto the empty page 2 must give back exactly the same text, so
                // a save followed by a load round-trips.
                summary.Click("cmdLoadPage");
                Assert.Equal(box.Text, summary.Pieces);
                // cmbClearPage is a button despite its prefix. It empties only the shown page, and
                // page 1 keeps its pieces.
                summary.Click("cmbClearPage");
                Assert.Equal("", summary.Pieces);
                Assert.NotEqual("", summary.Board.get_Pages(1).SavePieces());

                // Deleting page 2 leaves one page, selected, and one entry in the page list.
                summary.Click("cmdDeletePage");
                Assert.Equal(1, summary.Board.PageCount);
                Assert.Equal(1, summary.Board.SelectPage);
                Assert.Single(summary.Find<ComboBox>("cmbPage").Items);
            }
        }

        [Fact]
        public void BackgroundModeAndPictureGoToTheShownPage()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // A real 20 by 10 bitmap is written to the temp folder, so the board has a file
                // behind the path it is given.
                string file = Path.Combine(Path.GetTempPath(), "board-background.bmp");
                using (Bitmap bitmap = new Bitmap(20, 10))
                {
                    bitmap.Save(file);
                }
                // Picture-mode index 2 must reach page 1, the page shown, as stretch mode. The
                // path set on the page is read back unchanged.
                summary.Find<ComboBox>("cmbPictureMode").SelectedIndex = 2;
                summary.Board.get_Pages(summary.Board.SelectPage).BackPicture = file;

                Page page = summary.Board.get_Pages(1);
                Assert.Equal(BackPictureMode.cbBackPictureStretch, page.BackPictureMode);
                Assert.Equal(file, page.BackPicture);
            }
        }

        [Fact]
        public void PointerButtonsPlaceAtTheTypedPointOrAtZero()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                summary.Find<TextBox>("txtXPos").Text = "30";
                summary.Find<TextBox>("txtYPos").Text = "40";
                // The mark is placed at the typed 30,40, and Change Cursor Pos moves the cursor
                // there too.
                summary.Click("cmdAddMarkPointer");
                Assert.StartsWith("mark points=30,40 ", summary.Pieces);
                summary.Click("cmdChangeCursorPos");
                Assert.Equal((short)30, summary.Board.CursorPosX);
                Assert.Equal((short)40, summary.Board.CursorPosY);

                // With the Y field empty, the cursor goes to 0,0: both coordinates fall back to
                // zero, not just Y.
                summary.Find<TextBox>("txtYPos").Text = "";
                summary.Click("cmdChangeCursorPos");
                Assert.Equal((short)0, summary.Board.CursorPosX);
                Assert.Equal((short)0, summary.Board.CursorPosY);

                string file = Path.Combine(Path.GetTempPath(), "board-picture.bmp");
                using (Bitmap bitmap = new Bitmap(8, 8))
                {
                    bitmap.Save(file);
                }
                // AddPicture places a picture piece at 5,6 on the shown page.
                summary.Board.AddPicture(file, 5, 6, true);
                Assert.Contains("picture points=5,6 ", summary.Pieces);

                // The file picked before stays in the dialog: cancelling it adds nothing.
                string pieces = summary.Pieces;
                ((OpenFileDialog)typeof(Summary).GetField("openFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(summary.Form)).FileName = file;
                // The file dialog's cancel button is matched by its Text, Cancel.
                AnswerDialog(dialog => "Cancel");
                summary.Click("cmdAddPicture");
                Assert.Equal(pieces, summary.Pieces);
            }
        }

        [Fact]
        public void RatioListZoomsTheBoard()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Index 4 of the ratio list is expected to give 150. Together with the expand
                // test, index 3 is 125 and index 5 is 175, which is 25 a step.
                summary.Find<ComboBox>("cmbExpandRatio").SelectedIndex = 4;
                Assert.Equal((short)150, summary.Board.ExpandRatio);
            }
        }
    }

    /// <summary>
    /// Lets a found control be cast inside a chain of calls. A control of the wrong type throws
    /// InvalidCastException.
    /// </summary>
    internal static class ControlExtensions
    {
        internal static T To<T>(this Control control) where T : Control
        {
            return (T)control;
        }
    }
}
