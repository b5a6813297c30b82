// Part of the stand-in for the native board control (see KnComBoardClass.cs): one piece on a
// page, its one-line text form, and how it is drawn with plain GDI+.
namespace KnComBoardLIB
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// A piece: a stroke, line, rect, square, ellipse, circle, text (edit box), picture, mark
    /// (mark pointer) or group (pieces collected into one). Its text form is one line: the kind,
    /// then key=value pairs, a group's pieces following it each in [ ].
    /// For example: rect points=10,10,110,60 width=1 line=1 hatch=0 linecolor=0
    /// bodycolor=16777215 hatchcolor=0 transparent=0 starttip=0 endtip=0 text=Hello%20world
    /// </summary>
    internal sealed class BoardPiece : Piece
    {
        private static readonly string[] Kinds = { "stroke", "line", "rect", "square", "ellipse", "circle", "text", "picture", "mark", "group" };

        internal readonly KnComBoardClass Board;
        internal string Kind;
        internal int ID;
        internal List<Point> Points = new List<Point>();
        internal List<BoardPiece> Children = new List<BoardPiece>();
        internal short lineWidth;
        internal short hatchStyle;
        internal short lineStyle;
        internal ComBoardLineTip startTip;
        internal ComBoardLineTip endTip;
        internal bool transparent;
        internal uint lineColor;
        internal uint bodyColor;
        internal uint hatchColor;
        internal string Text = "";
        internal string File = "";
        internal bool Fixed;
        private Image image;

        /// <summary>
        /// A new piece of the given kind in the board's default piece style.
        /// </summary>
        internal BoardPiece(KnComBoardClass board, string kind)
        {
            this.Board = board;
            this.Kind = kind;
            this.lineWidth = board.PieceLineWidth;
            this.hatchStyle = (short)board.PieceHatchStyle;
            this.lineStyle = (short)board.PieceLineStyle;
            this.startTip = board.PieceLineStartTip;
            this.endTip = board.PieceLineEndTip;
            this.transparent = board.PieceBodyTransparent == ComBoardPieceTransparent.cbBackTransparent;
            this.lineColor = board.PieceLineColor;
            this.bodyColor = board.PieceBodyColor;
            this.hatchColor = board.PieceHatchColor;
        }

        public short LineWidth { get { return this.lineWidth; } set { this.Restyle(p => p.lineWidth = value); } }

        public short HatchStyle { get { return this.hatchStyle; } set { this.Restyle(p => p.hatchStyle = value); } }

        public short LineStyle { get { return this.lineStyle; } set { this.Restyle(p => p.lineStyle = value); } }

        public ComBoardLineTip LineStartTip { get { return this.startTip; } set { this.Restyle(p => p.startTip = value); } }

        public ComBoardLineTip LineEndTip { get { return this.endTip; } set { this.Restyle(p => p.endTip = value); } }

        public bool BodyTransparent { get { return this.transparent; } set { this.Restyle(p => p.transparent = value); } }

        public uint LineColor { get { return this.lineColor; } set { this.Restyle(p => p.lineColor = value); } }

        public uint BodyColor { get { return this.bodyColor; } set { this.Restyle(p => p.bodyColor = value); } }

        public uint HatchColor { get { return this.hatchColor; } set { this.Restyle(p => p.hatchColor = value); } }

        /// <summary>
        /// A style set on a group is set on each of its pieces.
        /// </summary>
        private void Restyle(Action<BoardPiece> set)
        {
            this.ForEach(set);
            this.Board.Invalidate();
        }

        private void ForEach(Action<BoardPiece> action)
        {
            action(this);
            foreach (BoardPiece child in this.Children)
            {
                child.ForEach(action);
            }
        }

        internal Rectangle Bounds
        {
            get
            {
                Rectangle bounds = Rectangle.Empty;
                bool first = true;
                foreach (BoardPiece child in this.Children)
                {
                    bounds = first ? child.Bounds : Rectangle.Union(bounds, child.Bounds);
                    first = false;
                }
                foreach (Point point in this.Points)
                {
                    bounds = first ? new Rectangle(point, Size.Empty) : Rectangle.Union(bounds, new Rectangle(point, Size.Empty));
                    first = false;
                }
                return bounds;
            }
        }

        internal void Move(int dx, int dy)
        {
            this.ForEach(p => p.Points = p.Points.ConvertAll(point => new Point(point.X + dx, point.Y + dy)));
        }

        /// <summary>
        /// Grows the piece by dw, dh, its top left staying where it is.
        /// </summary>
        internal void Grow(int dw, int dh)
        {
            Rectangle bounds = this.Bounds;
            double fx = bounds.Width == 0 ? 1 : (double)(bounds.Width + dw) / bounds.Width;
            double fy = bounds.Height == 0 ? 1 : (double)(bounds.Height + dh) / bounds.Height;
            this.ForEach(p => p.Points = p.Points.ConvertAll(point => new Point(
                bounds.Left + (int)Math.Round((point.X - bounds.Left) * fx),
                bounds.Top + (int)Math.Round((point.Y - bounds.Top) * fy))));
        }

        internal BoardPiece Clone()
        {
            BoardPiece copy = (BoardPiece)this.MemberwiseClone();
            copy.Points = new List<Point>(this.Points);
            copy.Children = this.Children.ConvertAll(child => child.Clone());
            return copy;
        }

        internal string Save()
        {
            StringBuilder text = new StringBuilder(this.Kind);
            if (this.Kind == "group")
            {
                foreach (BoardPiece child in this.Children)
                {
                    text.Append(" [ ").Append(child.Save()).Append(" ]");
                }
                return text.ToString();
            }
            List<string> points = this.Points.ConvertAll(point => point.X + "," + point.Y);
            text.Append(" points=").Append(string.Join(",", points.ToArray()));
            text.Append(" width=").Append(this.lineWidth);
            text.Append(" line=").Append(this.lineStyle);
            text.Append(" hatch=").Append(this.hatchStyle);
            text.Append(" linecolor=").Append(this.lineColor);
            text.Append(" bodycolor=").Append(this.bodyColor);
            text.Append(" hatchcolor=").Append(this.hatchColor);
            text.Append(" transparent=").Append(this.transparent ? 1 : 0);
            text.Append(" starttip=").Append((int)this.startTip);
            text.Append(" endtip=").Append((int)this.endTip);
            if (this.Text != "")
            {
                text.Append(" text=").Append(Uri.EscapeDataString(this.Text));
            }
            if (this.File != "")
            {
                text.Append(" file=").Append(Uri.EscapeDataString(this.File));
            }
            if (this.Fixed)
            {
                text.Append(" fixed=1");
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads one piece from its text form; what the text leaves out is the board's default.
        /// </summary>
        internal static BoardPiece Parse(KnComBoardClass board, string line)
        {
            string[] tokens = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int next = 0;
            return Parse(board, tokens, ref next);
        }

        private static BoardPiece Parse(KnComBoardClass board, string[] tokens, ref int next)
        {
            string kind = tokens[next++];
            if (Array.IndexOf(Kinds, kind) < 0)
            {
                throw new FormatException("Unknown piece kind: " + kind);
            }
            BoardPiece piece = new BoardPiece(board, kind);
            while (next < tokens.Length && tokens[next] != "]")
            {
                if (tokens[next] == "[")
                {
                    next++;
                    piece.Children.Add(Parse(board, tokens, ref next));
                    next++;
                    continue;
                }
                string[] pair = tokens[next++].Split(new char[] { '=' }, 2);
                string value = pair.Length > 1 ? pair[1] : "";
                switch (pair[0])
                {
                    case "points":
                        string[] numbers = value.Split(',');
                        for (int i = 0; i + 1 < numbers.Length; i += 2)
                        {
                            piece.Points.Add(new Point(int.Parse(numbers[i], CultureInfo.InvariantCulture), int.Parse(numbers[i + 1], CultureInfo.InvariantCulture)));
                        }
                        break;
                    case "width": piece.lineWidth = short.Parse(value, CultureInfo.InvariantCulture); break;
                    case "line": piece.lineStyle = short.Parse(value, CultureInfo.InvariantCulture); break;
                    case "hatch": piece.hatchStyle = short.Parse(value, CultureInfo.InvariantCulture); break;
                    case "linecolor": piece.lineColor = uint.Parse(value, CultureInfo.InvariantCulture); break;
                    case "bodycolor": piece.bodyColor = uint.Parse(value, CultureInfo.InvariantCulture); break;
                    case "hatchcolor": piece.hatchColor = uint.Parse(value, CultureInfo.InvariantCulture); break;
                    case "transparent": piece.transparent = value == "1"; break;
                    case "starttip": piece.startTip = (ComBoardLineTip)int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "endtip": piece.endTip = (ComBoardLineTip)int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "text": piece.Text = Uri.UnescapeDataString(value); break;
                    case "file": piece.File = Uri.UnescapeDataString(value); break;
                    case "fixed": piece.Fixed = value == "1"; break;
                }
            }
            return piece;
        }

        internal void Draw(Graphics g, Font font)
        {
            foreach (BoardPiece child in this.Children)
            {
                child.Draw(g, font);
            }
            Rectangle bounds = this.Bounds;
            if (this.Kind == "mark" && this.File == "")
            {
                g.FillEllipse(Brushes.Red, bounds.X - 6, bounds.Y - 6, 12, 12);
                g.DrawEllipse(Pens.Black, bounds.X - 6, bounds.Y - 6, 12, 12);
                return;
            }
            if ((this.Kind == "mark" || this.Kind == "picture") && this.File != "")
            {
                if (this.image == null)
                {
                    this.image = Image.FromFile(this.File);
                }
                if (this.Kind == "mark" || bounds.Size == Size.Empty)
                {
                    g.DrawImage(this.image, bounds.Location);
                }
                else
                {
                    g.DrawImage(this.image, bounds);
                }
                return;
            }
            using (Pen pen = this.CreatePen())
            {
                switch (this.Kind)
                {
                    case "stroke":
                    case "line":
                        if (this.Points.Count > 1 && pen != null)
                        {
                            g.DrawLines(pen, this.Points.ToArray());
                            this.DrawPointTip(g, this.startTip, this.Points[0]);
                            this.DrawPointTip(g, this.endTip, this.Points[this.Points.Count - 1]);
                        }
                        break;
                    case "ellipse":
                    case "circle":
                    case "rect":
                    case "square":
                    case "text":
                    case "picture":
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            if (this.Kind == "ellipse" || this.Kind == "circle")
                            {
                                path.AddEllipse(bounds);
                            }
                            else
                            {
                                path.AddRectangle(bounds);
                            }
                            this.FillBody(g, path);
                            if (pen != null)
                            {
                                g.DrawPath(pen, path);
                            }
                        }
                        if (this.Kind == "text")
                        {
                            using (Brush brush = new SolidBrush(ColorTranslator.FromOle((int)this.lineColor)))
                            {
                                g.DrawString(this.Text, font, brush, bounds);
                            }
                        }
                        break;
                }
            }
        }

        private void FillBody(Graphics g, GraphicsPath path)
        {
            if (!this.transparent)
            {
                using (Brush brush = new SolidBrush(ColorTranslator.FromOle((int)this.bodyColor)))
                {
                    g.FillPath(brush, path);
                }
            }
            if (this.hatchStyle != (short)ComBoardHatchStyle.cbHatchNull)
            {
                System.Drawing.Drawing2D.HatchStyle[] styles = {
                    System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, System.Drawing.Drawing2D.HatchStyle.Cross,
                    System.Drawing.Drawing2D.HatchStyle.DiagonalCross, System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal,
                    System.Drawing.Drawing2D.HatchStyle.Horizontal, System.Drawing.Drawing2D.HatchStyle.Vertical };
                using (Brush brush = new HatchBrush(styles[this.hatchStyle - 1], ColorTranslator.FromOle((int)this.hatchColor), Color.Transparent))
                {
                    g.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// The pen of the piece's line, or null when its line style is cbLineNull.
        /// </summary>
        private Pen CreatePen()
        {
            if (this.lineStyle == (short)ComBoardLineStyle.cbLineNull)
            {
                return null;
            }
            DashStyle[] dashes = { DashStyle.Solid, DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot };
            Pen pen = new Pen(ColorTranslator.FromOle((int)this.lineColor), this.lineWidth);
            pen.DashStyle = dashes[this.lineStyle];
            if (this.startTip == ComBoardLineTip.cbLineTipArrow || this.startTip == ComBoardLineTip.cbLineTipDelta)
            {
                pen.CustomStartCap = new AdjustableArrowCap(3, 3, this.startTip == ComBoardLineTip.cbLineTipDelta);
            }
            if (this.endTip == ComBoardLineTip.cbLineTipArrow || this.endTip == ComBoardLineTip.cbLineTipDelta)
            {
                pen.CustomEndCap = new AdjustableArrowCap(3, 3, this.endTip == ComBoardLineTip.cbLineTipDelta);
            }
            return pen;
        }

        /// <summary>
        /// A point tip: a dot at the end of the line.
        /// </summary>
        private void DrawPointTip(Graphics g, ComBoardLineTip tip, Point end)
        {
            if (tip == ComBoardLineTip.cbLineTipPoint)
            {
                int radius = this.lineWidth + 2;
                using (Brush brush = new SolidBrush(ColorTranslator.FromOle((int)this.lineColor)))
                {
                    g.FillEllipse(brush, end.X - radius, end.Y - radius, 2 * radius, 2 * radius);
                }
            }
        }
    }
}
