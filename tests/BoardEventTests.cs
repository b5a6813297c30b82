/*
 * Drives the main window the way a user would, then checks the result: controls are switched by
 * name, mouse drags and key strokes go to the board's inner window through SummaryHelper, and the
 * outcome is read from the shown page's piece text or from board properties. Each test owns its
 * helper in a using block, so its window is disposed even when an assertion fails. Tests that draw
 * or select first turn on the tool checkbox through WithTool, because the board makes no piece
 * while tools are off.
 */
using System.Windows.Forms;
using KnComBoardLIB;
using Xunit;

namespace CommunicationBoad.Tests
{
    /// <summary>
    /// What the user does on the board's window, raised as the board's events and applied back by
    /// Summary.
    /// </summary>
    public class BoardEventTests
    {
        /// <summary>
        /// The caller owns the returned helper and must dispose it. The tool checkbox is checked
        /// before the radio named by tool, so the board has tools on by the time the tool is
        /// chosen.
        /// </summary>
        private static SummaryHelper WithTool(string tool)
        {
            SummaryHelper summary = new SummaryHelper();
            summary.Find<CheckBox>("chkEnableTool").Checked = true;
            summary.Find<RadioButton>(tool).Checked = true;
            return summary;
        }

        [Fact]
        public void ToolButtonsSetTheToolAndDrawingMakesAPieceOnlyWithToolsOn()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // Choosing a tool sets PieceToolType even while tools are off, but the drag that
                // follows must leave the page empty.
                summary.Find<RadioButton>("optToolSquare").Checked = true;
                Assert.Equal(ComBoardToolType.cbToolSquare, summary.Board.PieceToolType);
                summary.Drag(10, 10, 50, 30);
                Assert.Equal("", summary.Pieces);

                summary.Find<CheckBox>("chkEnableTool").Checked = true;
                Assert.True(summary.Board.EnablePieceTool);
                // With tools on, a 40-wide, 20-high drag from 10,10 is expected to come out as the
                // square 10,10,50,50, its side 40 and its corner at the press point.
                summary.Drag(10, 10, 50, 30);
                Assert.StartsWith("square points=10,10,50,50 ", summary.Pieces);

                summary.Find<RadioButton>("optToolStroke").Checked = true;
                // Every mouse position of a stroke is kept in order, the press, each move and the
                // release, so three points give six numbers.
                summary.Drag(0, 100, 5, 110, 20, 105);
                Assert.Contains("stroke points=0,100,5,110,20,105 ", summary.Pieces);
            }
        }

        [Fact]
        public void SelectToolSelectsMovesAndResizesPieces()
        {
            using (SummaryHelper summary = WithTool("optToolSelect"))
            {
                // Selection indexes count from 1 in load order: a click at 30,30 falls inside the
                // first rect, and a click on empty ground at 300,300 clears the selection to -1.
                summary.Load("rect points=10,10,50,50\nrect points=100,100,150,150");
                summary.Drag(30, 30);
                Assert.Equal(1, summary.Board.GetSelectPiece());
                summary.Drag(300, 300);
                Assert.Equal(-1, summary.Board.GetSelectPiece());

                // Pressing inside the second rect and dragging by 10,5 moves the whole piece:
                // 100,100,150,150 becomes 110,105,160,155.
                summary.Drag(120, 120, 130, 125);
                Assert.Equal(2, summary.Board.GetSelectPiece());
                Assert.Contains("rect points=110,105,160,155 ", summary.Pieces);

                // Pressing on the moved rect's bottom-right corner, 160,155, resizes it instead:
                // only that corner follows the mouse to 180,165, and the top-left stays at
                // 110,105.
                summary.Drag(160, 155, 180, 165);
                Assert.Contains("rect points=110,105,180,165 ", summary.Pieces);
            }
        }

        [Fact]
        public void BoxAroundPiecesCollectsThemIntoOne()
        {
            using (SummaryHelper summary = WithTool("optToolSelect"))
            {
                summary.Load("rect points=10,10,50,50\nellipse points=60,10,90,50\nline points=0,200,50,200");
                // The box from 0,0 to 95,60 holds the rect and the ellipse but not the line at y
                // 200, so only those two are collected into one group.
                summary.Drag(0, 0, 95, 60);

                // The test expects index 4 to be selected, with the line first and the group
                // written as the second line of the page text.
                Assert.Equal(4, summary.Board.GetSelectPiece());
                Assert.StartsWith("line ", summary.Pieces);
                Assert.StartsWith("group [ rect points=10,10,50,50 ", summary.Pieces.Split('\n')[1]);
                // Dragging from inside the group by 10,0 moves each member by 10: the rect becomes
                // 20,10,60,50 and the ellipse 70,10,100,50.
                summary.Drag(30, 30, 40, 30);
                Assert.Contains("group [ rect points=20,10,60,50 ", summary.Pieces);
                Assert.Contains("[ ellipse points=70,10,100,50 ", summary.Pieces);
            }
        }

        [Fact]
        public void KeysDeleteRetypeUndoAndRedo()
        {
            using (SummaryHelper summary = WithTool("optToolText"))
            {
                // The text tool's drag makes an empty text piece over 10,10 to 110,40, and the
                // select tool's click at 50,20 then selects it so that typed keys go into it.
                summary.Drag(10, 10, 110, 40);
                summary.Find<RadioButton>("optToolSelect").Checked = true;
                summary.Drag(50, 20);
                summary.Type('H');
                summary.Type('i');
                summary.Type('s');
                summary.Key(Keys.Back);
                Assert.EndsWith(" text=Hi", summary.Pieces);

                // Each edit is its own undo step: the first Ctrl+Z brings back the deleted piece,
                // the second undoes the Backspace, so the text reads His again, and Ctrl+Y redoes
                // the Backspace.
                summary.Key(Keys.Delete);
                Assert.Equal("", summary.Pieces);
                summary.Key(Keys.Control | Keys.Z);
                Assert.EndsWith(" text=Hi", summary.Pieces);
                summary.Key(Keys.Control | Keys.Z);
                Assert.EndsWith(" text=His", summary.Pieces);
                summary.Key(Keys.Control | Keys.Y);
                Assert.EndsWith(" text=Hi", summary.Pieces);
            }
        }

        [Fact]
        public void ScrollAndIndicatePointerDragsFillTheFields()
        {
            using (SummaryHelper summary = WithTool("optToolScroll"))
            {
                // The scroll drag fills the fields with press minus release: 100 - 80 = 20 and 100
                // - 70 = 30.
                summary.Drag(100, 100, 80, 70);
                Assert.Equal("20", summary.Find<TextBox>("txtXPos").Text);
                Assert.Equal("30", summary.Find<TextBox>("txtYPos").Text);

                summary.Find<RadioButton>("optToolIndicate").Checked = true;
                // The expected 60 and 80 equal the release point 40,50 plus the 20,30 scrolled
                // before.
                summary.Drag(10, 10, 40, 50);
                Assert.Equal("60", summary.Find<TextBox>("txtXPos").Text);
                Assert.Equal("80", summary.Find<TextBox>("txtYPos").Text);
            }
        }

        [Fact]
        public void ExpandAndShrinkToolsMoveTheRatioListWithinItsRange()
        {
            using (SummaryHelper summary = WithTool("optToolExpand"))
            {
                ComboBox ratio = summary.Find<ComboBox>("cmbExpandRatio");
                // Each expand click moves the ratio list one step up. The first lands on index 3,
                // which is ratio 125.
                summary.Drag(10, 10);
                Assert.Equal(3, ratio.SelectedIndex);
                Assert.Equal((short)125, summary.Board.ExpandRatio);
                // Four more clicks would reach index 7, but the list stops at index 6.
                for (int i = 0; i < 4; i++)
                {
                    summary.Drag(10, 10);
                }
                Assert.Equal(6, ratio.SelectedIndex);

                summary.Find<RadioButton>("optToolShrink").Checked = true;
                // One shrink click moves from index 6 back one step, to ratio 175.
                summary.Drag(10, 10);
                Assert.Equal((short)175, summary.Board.ExpandRatio);
            }
        }

        [Fact]
        public void DraggingAMarkPointerMovesIt()
        {
            using (SummaryHelper summary = WithTool("optToolSelect"))
            {
                summary.Find<TextBox>("txtXPos").Text = "30";
                summary.Find<TextBox>("txtYPos").Text = "40";
                // The mark is placed at the typed 30,40, so pressing there in the drag below grabs
                // it.
                summary.Click("cmdAddMarkPointer");

                // The mark ends at the release point 50,45. The fields show only the last move
                // step, 50 - 35 = 15 and 45 - 42 = 3, not the whole drag from 30,40.
                summary.Drag(30, 40, 35, 42, 50, 45);
                Assert.StartsWith("mark points=50,45 ", summary.Pieces);
                Assert.Equal("15", summary.Find<TextBox>("txtXPos").Text);
                Assert.Equal("3", summary.Find<TextBox>("txtYPos").Text);
            }
        }
    }
}
