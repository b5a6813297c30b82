/*
 * Two xUnit tests: one checks board settings right after a SummaryHelper is built, the other
 * checks how Common.RGB packs its channels.
 */
using KnComBoardLIB;
using Xunit;

namespace CommunicationBoad.Tests
{
    public class SummaryTests
    {
        [Fact]
        public void StartPushesTheDefaultsIntoTheBoard()
        {
            using (SummaryHelper summary = new SummaryHelper())
            {
                // These run right after construction, so the constructor must already have set
                // these board values.
                Assert.Equal(1, summary.Board.SelectPage);
                Assert.Equal(ComBoardLineStyle.cbLineSolid, summary.Board.PieceLineStyle);
                Assert.Equal(ComBoardHatchStyle.cbHatchNull, summary.Board.PieceHatchStyle);
                Assert.Equal((short)100, summary.Board.ExpandRatio);
                Assert.Equal(ComBoardToolType.cbToolSelect, summary.Board.PieceToolType);
            }
        }

        [Fact]
        public void RgbPacksRedGreenBlueIntoAColorref()
        {
            // Red goes in the low byte and blue in the third, so 1, 2, 3 packs as 0x030201.
            Assert.Equal(0x030201u, Common.RGB(1, 2, 3));
            Assert.Equal(0xFF0000u, Common.RGB(0, 0, 255));
        }
    }
}
