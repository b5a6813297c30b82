// Part of the stand-in for the native board control (see KnComBoardClass.cs): one page of the
// board, with its pieces and its background picture.
namespace KnComBoardLIB
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    internal sealed class BoardPage : Page
    {
        private readonly KnComBoardClass board;
        private BackPictureMode backPictureMode;
        private string backPicture = "";
        private Image backImage;

        internal readonly int ID;

        /// <summary>
        /// The pieces from the bottom up: the last one is drawn on top.
        /// </summary>
        internal List<BoardPiece> Pieces = new List<BoardPiece>();

        internal BoardPage(KnComBoardClass board, int id)
        {
            this.board = board;
            this.ID = id;
        }

        public BackPictureMode BackPictureMode
        {
            get
            {
                return this.backPictureMode;
            }
            set
            {
                this.backPictureMode = value;
                this.board.Invalidate();
            }
        }

        /// <summary>
        /// The background picture's file name; "" removes the picture.
        /// </summary>
        public string BackPicture
        {
            get
            {
                return this.backPicture;
            }
            set
            {
                this.backImage = value == "" ? null : Image.FromFile(value);
                this.backPicture = value;
                this.board.Invalidate();
            }
        }

        public void Clear()
        {
            this.board.Change(this, () => this.Pieces.Clear());
        }

        /// <summary>
        /// The page's pieces, one line each, in the form that DrawPiece takes.
        /// </summary>
        public string SavePieces()
        {
            return string.Join("\r\n", this.Pieces.ConvertAll(piece => piece.Save()).ToArray());
        }

        /// <summary>
        /// Adds the pieces of the text, one a line, with new IDs; blank lines are skipped.
        /// </summary>
        public void LoadPieces(string strPieces)
        {
            List<BoardPiece> loaded = new List<BoardPiece>();
            foreach (string line in strPieces.Split('\r', '\n'))
            {
                if (line.Trim() != "")
                {
                    loaded.Add(this.board.NewPiece(BoardPiece.Parse(this.board, line)));
                }
            }
            this.board.Change(this, () => this.Pieces.AddRange(loaded));
        }

        internal void DrawBackground(Graphics g, Rectangle area)
        {
            if (this.backImage == null)
            {
                return;
            }
            Size size = this.backImage.Size;
            switch (this.backPictureMode)
            {
                case BackPictureMode.cbBackPictureZoom:
                    float scale = Math.Min((float)area.Width / size.Width, (float)area.Height / size.Height);
                    g.DrawImage(this.backImage, area.X, area.Y, size.Width * scale, size.Height * scale);
                    break;
                case BackPictureMode.cbBackPictureStretch:
                    g.DrawImage(this.backImage, area);
                    break;
                default:
                    g.DrawImage(this.backImage, new Rectangle(area.Location, size));
                    break;
            }
        }
    }
}
