/*
 * Checks the board's event provider by raising DrawPiece with a real mouse line drawn on a bare
 * board. Every handler added is called once per piece drawn, removing one handler stops only that
 * one, and removing a handler before it was ever added is harmless. After Dispose, the handlers
 * still attached get nothing.
 */
using KnComBoardLIB;
using Xunit;

namespace CommunicationBoad.Tests
{
    public class EventProviderTests
    {
        [Fact]
        public void EachHandlerGetsItsOwnSinkUntilRemovedAndDisposeUnadvisesTheRest()
        {
            using (KnComBoardClass board = new KnComBoardClass())
            {
                _IKnComBoardEvents_EventProvider provider = new _IKnComBoardEvents_EventProvider(board);
                int first = 0, second = 0;
                _IKnComBoardEvents_DrawPieceEventHandler firstHandler = piece => first++;
                // Nothing is added yet: removing does nothing.
                provider.remove_DrawPiece(firstHandler);
                provider.add_DrawPiece(firstHandler);
                provider.add_DrawPiece(piece => second++);
                Raise(board);
                Assert.Equal(1, first);
                Assert.Equal(1, second);

                provider.remove_DrawPiece(firstHandler);
                Raise(board);
                Assert.Equal(1, first);
                Assert.Equal(2, second);

                provider.Dispose();
                Raise(board);
                Assert.Equal(2, second);
            }
        }

        /// <summary>
        /// Draws a line with the mouse on the board, which raises DrawPiece.
        /// </summary>
        private static void Raise(KnComBoardClass board)
        {
            // The line tool has to be on first, or the press and release would draw no piece and
            // raise nothing.
            board.EnablePieceTool = true;
            board.PieceToolType = ComBoardToolType.cbToolLine;
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // The press is at 0,9 and the release at 9,9, a 9-wide line. The protected
                // handlers are invoked on the board itself.
                System.Windows.Forms.MouseEventArgs e = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, handler == "OnMouseDown" ? 0 : 9, 9, 0);
                typeof(System.Windows.Forms.Control).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(board, new object[] { e });
            }
        }
    }
}
