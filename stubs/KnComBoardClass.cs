// Stand-in for the native board control, which can't be had here (an ActiveX control, and Mono
// hosts none). It is not the real control: it plays it for this program. It keeps the pages and
// pieces, does the board's work for each IKnComBoard member that AxKnComBoard calls, draws the
// board with plain GDI+, and raises the board's events, for what the user does with the mouse
// and keys on its window, to the sinks advised on its connection point. Every other IKnComBoard
// member throws NotImplementedException.
namespace KnComBoardLIB
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class KnComBoardClass : Control, IKnComBoard, UCOMIConnectionPointContainer
    {
        private readonly BoardConnectionPoint connectionPoint = new BoardConnectionPoint();
        private List<BoardPage> pages = new List<BoardPage>();
        private BoardPage shown;
        private int lastPieceID;
        private int selected = -1;
        private readonly Stack<KeyValuePair<BoardPage, List<BoardPiece>>> undo = new Stack<KeyValuePair<BoardPage, List<BoardPiece>>>();
        private readonly Stack<KeyValuePair<BoardPage, List<BoardPiece>>> redo = new Stack<KeyValuePair<BoardPage, List<BoardPiece>>>();

        private ComBoardToolType toolType = ComBoardToolType.cbToolSelect;
        private bool enablePieceTool;
        private ComBoardLineStyle lineStyle = ComBoardLineStyle.cbLineSolid;
        private short lineWidth = 1;
        private ComBoardHatchStyle hatchStyle = ComBoardHatchStyle.cbHatchNull;
        private uint lineColor;
        private uint bodyColor = 0xFFFFFF;
        private uint hatchColor;
        private ComBoardPieceTransparent bodyTransparent = ComBoardPieceTransparent.cbBackOpaque;
        private ComBoardLineTip startTip = ComBoardLineTip.cbLineTipNull;
        private ComBoardLineTip endTip = ComBoardLineTip.cbLineTipNull;
        private bool drawEdge = true;
        private bool drawPageNo;
        private short expandRatio = 100;
        private short cursorX;
        private short cursorY;
        private bool cursorShown;

        // The mouse gesture under way: where it started and is now, in board units.
        private enum Gesture { None, Draw, Move, Resize, Box, Mark, Scroll, Indicate }
        private Gesture gesture;
        private Point down;
        private Point last;
        private Point downOnScreen;
        private List<Point> stroke;
        private int dragID;
        private int viewLeft;
        private int viewTop;
        private Point downView;

        public KnComBoardClass()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            base.BackColor = Color.White;
            this.ClearBoard();
        }

        #region Connection point

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            // An interface ID other than the event interface's gives null here with no error,
            // whereas a COM object that keeps the IConnectionPointContainer contract fails the
            // call with CONNECT_E_NOCONNECTION, which a .NET caller of the real control receives
            // as a COMException.
            ppCP = riid == typeof(_IKnComBoardEvents).GUID ? this.connectionPoint : null;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private void Raise(Action<_IKnComBoardEvents> call)
        {
            foreach (_IKnComBoardEvents sink in this.connectionPoint.Sinks)
            {
                call(sink);
            }
        }

        #endregion

        #region Default piece style and board settings

        public ComBoardToolType PieceToolType { get { return this.toolType; } set { this.toolType = value; } }

        public bool EnablePieceTool { get { return this.enablePieceTool; } set { this.enablePieceTool = value; } }

        public ComBoardLineStyle PieceLineStyle { get { return this.lineStyle; } set { this.lineStyle = value; } }

        public short PieceLineWidth { get { return this.lineWidth; } set { this.lineWidth = value; } }

        public ComBoardHatchStyle PieceHatchStyle { get { return this.hatchStyle; } set { this.hatchStyle = value; } }

        public uint PieceLineColor { get { return this.lineColor; } set { this.lineColor = value; } }

        public uint PieceBodyColor { get { return this.bodyColor; } set { this.bodyColor = value; } }

        public uint PieceHatchColor { get { return this.hatchColor; } set { this.hatchColor = value; } }

        public ComBoardPieceTransparent PieceBodyTransparent { get { return this.bodyTransparent; } set { this.bodyTransparent = value; } }

        public ComBoardLineTip PieceLineStartTip { get { return this.startTip; } set { this.startTip = value; } }

        public ComBoardLineTip PieceLineEndTip { get { return this.endTip; } set { this.endTip = value; } }

        public bool DrawEdge { get { return this.drawEdge; } set { this.drawEdge = value; this.Invalidate(); } }

        public bool DrawPageNo { get { return this.drawPageNo; } set { this.drawPageNo = value; this.Invalidate(); } }

        /// <summary>
        /// The drawing's zoom in percent.
        /// </summary>
        public short ExpandRatio { get { return this.expandRatio; } set { this.expandRatio = value; this.Invalidate(); } }

        public short CursorPosX { get { return this.cursorX; } set { this.cursorX = value; this.cursorShown = true; this.Invalidate(); } }

        public short CursorPosY { get { return this.cursorY; } set { this.cursorY = value; this.cursorShown = true; this.Invalidate(); } }

        #endregion

        #region Pages

        /// <summary>
        /// The ID of the page shown; setting an unknown ID changes nothing.
        /// </summary>
        public int SelectPage
        {
            get
            {
                return this.shown.ID;
            }
            set
            {
                BoardPage page = this.pages.Find(p => p.ID == value);
                if (page != null)
                {
                    this.shown = page;
                    this.selected = -1;
                    this.Invalidate();
                }
            }
        }

        public int PageCount
        {
            get
            {
                return this.pages.Count;
            }
        }

        /// <summary>
        /// Appends a page with the given ID and returns its page number.
        /// </summary>
        public int AddPage(int nPageID)
        {
            this.pages.Add(new BoardPage(this, nPageID));
            return this.pages.Count;
        }

        /// <summary>
        /// Removes the page, never the last one, and returns the number of pages left. When the
        /// shown page goes, the page now at its number, or the one before it, is shown.
        /// </summary>
        public int DeletePage(int nPageID)
        {
            int index = this.pages.FindIndex(p => p.ID == nPageID);
            if (index >= 0 && this.pages.Count > 1)
            {
                this.pages.RemoveAt(index);
                if (!this.pages.Contains(this.shown))
                {
                    this.SelectPage = this.pages[Math.Min(index, this.pages.Count - 1)].ID;
                }
            }
            return this.pages.Count;
        }

        /// <summary>
        /// The ID of the page with that 1-based number, or 0.
        /// </summary>
        public int GetPageID(int nPageNo)
        {
            return nPageNo >= 1 && nPageNo <= this.pages.Count ? this.pages[nPageNo - 1].ID : 0;
        }

        /// <summary>
        /// The 1-based number of the page with that ID, or 0.
        /// </summary>
        public int GetPageNo(int nPageID)
        {
            return this.pages.FindIndex(p => p.ID == nPageID) + 1;
        }

        public Page get_Pages(int iPageID)
        {
            return this.pages.Find(p => p.ID == iPageID);
        }

        /// <summary>
        /// Back as the board started: one empty page with ID 1 shown, and nothing to undo.
        /// </summary>
        public void ClearBoard()
        {
            this.pages = new List<BoardPage>();
            this.pages.Add(new BoardPage(this, 1));
            this.shown = this.pages[0];
            this.selected = -1;
            this.lastPieceID = 0;
            this.viewLeft = 0;
            this.viewTop = 0;
            this.undo.Clear();
            this.redo.Clear();
            this.Invalidate();
        }

        /// <summary>
        /// Removes every piece, mark pointer and picture from every page; the pages stay.
        /// </summary>
        public void ClearBoardExtra()
        {
            foreach (BoardPage page in this.pages)
            {
                page.Pieces.Clear();
            }
            this.undo.Clear();
            this.redo.Clear();
            this.Invalidate();
        }

        #endregion

        #region Pieces

        /// <summary>
        /// Gives the piece, and each piece of a group, a new ID unique on the board.
        /// </summary>
        internal BoardPiece NewPiece(BoardPiece piece)
        {
            piece.ID = ++this.lastPieceID;
            foreach (BoardPiece child in piece.Children)
            {
                this.NewPiece(child);
            }
            return piece;
        }

        /// <summary>
        /// Makes a change to a page's pieces that Undo can take back.
        /// </summary>
        internal void Change(BoardPage page, Action change)
        {
            this.undo.Push(Snapshot(page));
            this.redo.Clear();
            change();
            this.Invalidate();
        }

        private static KeyValuePair<BoardPage, List<BoardPiece>> Snapshot(BoardPage page)
        {
            return new KeyValuePair<BoardPage, List<BoardPiece>>(page, page.Pieces.ConvertAll(piece => piece.Clone()));
        }

        private static void Restore(Stack<KeyValuePair<BoardPage, List<BoardPiece>>> from, Stack<KeyValuePair<BoardPage, List<BoardPiece>>> to)
        {
            if (from.Count > 0)
            {
                KeyValuePair<BoardPage, List<BoardPiece>> state = from.Pop();
                to.Push(Snapshot(state.Key));
                state.Key.Pieces = state.Value;
            }
        }

        public void Undo()
        {
            Restore(this.undo, this.redo);
            this.Invalidate();
        }

        public void Redo()
        {
            Restore(this.redo, this.undo);
            this.Invalidate();
        }

        private BoardPiece Find(int nID)
        {
            return this.shown.Pieces.Find(p => p.ID == nID);
        }

        /// <summary>
        /// Adds the piece that the one-line text describes to the shown page and returns its ID.
        /// </summary>
        public int DrawPiece(string pszPiece)
        {
            BoardPiece piece = this.NewPiece(BoardPiece.Parse(this, pszPiece));
            this.Change(this.shown, () => this.shown.Pieces.Add(piece));
            return piece.ID;
        }

        public Piece this[int nID]
        {
            get
            {
                return this.Find(nID);
            }
        }

        public void SelectPiece(int nIDNew)
        {
            this.selected = this.Find(nIDNew) != null ? nIDNew : -1;
            this.Invalidate();
        }

        public int GetSelectPiece()
        {
            return this.Find(this.selected) != null ? this.selected : -1;
        }

        public void MovePiece(int nID, short cxOffset, short cyOffset)
        {
            BoardPiece piece = this.Find(nID);
            if (piece != null)
            {
                this.Change(this.shown, () => piece.Move(cxOffset, cyOffset));
            }
        }

        public void TransformPiece(int nID, short cxOffset, short cyOffset, short cxSize, short cySize)
        {
            BoardPiece piece = this.Find(nID);
            if (piece != null)
            {
                this.Change(this.shown, () =>
                {
                    piece.Move(cxOffset, cyOffset);
                    piece.Grow(cxSize, cySize);
                });
            }
        }

        public void DeletePiece(int nID)
        {
            BoardPiece piece = this.Find(nID);
            if (piece != null)
            {
                this.Change(this.shown, () => this.shown.Pieces.Remove(piece));
            }
        }

        public void ChangeText(int nID, string pszText)
        {
            BoardPiece piece = this.Find(nID);
            if (piece != null)
            {
                this.Change(this.shown, () => piece.Text = pszText);
            }
        }

        /// <summary>
        /// Combines the listed pieces ("id,id,...") into one new piece on top and returns its ID.
        /// </summary>
        public int CollectPieces(string pszPieces)
        {
            List<string> ids = new List<string>(pszPieces.Split(','));
            BoardPiece group = this.NewPiece(new BoardPiece(this, "group"));
            group.Children = this.shown.Pieces.FindAll(p => ids.Contains(p.ID.ToString()));
            this.Change(this.shown, () =>
            {
                this.shown.Pieces.RemoveAll(p => group.Children.Contains(p));
                this.shown.Pieces.Add(group);
            });
            return group.ID;
        }

        /// <summary>
        /// Top and bottom move the piece to the front or back of all; before and behind one step.
        /// </summary>
        public void ChangeOrderPiece(int nID, ComBoardOrder number)
        {
            BoardPiece piece = this.Find(nID);
            if (piece == null)
            {
                return;
            }
            List<BoardPiece> pieces = this.shown.Pieces;
            int index = pieces.IndexOf(piece);
            int to = number == ComBoardOrder.cbOrderTop ? pieces.Count - 1
                : number == ComBoardOrder.cbOrderBottom ? 0
                : number == ComBoardOrder.cbOrderBefore ? Math.Min(index + 1, pieces.Count - 1)
                : Math.Max(index - 1, 0);
            this.Change(this.shown, () =>
            {
                pieces.RemoveAt(index);
                pieces.Insert(to, piece);
            });
        }

        public short AddMarkPointer(string newFileName, short newX, short newY, bool bFixed)
        {
            return this.AddPointPiece("mark", newFileName, newX, newY, bFixed);
        }

        public short AddPicture(string newURL, short newX, short newY, bool bFixed)
        {
            return this.AddPointPiece("picture", newURL, newX, newY, bFixed);
        }

        private short AddPointPiece(string kind, string file, short x, short y, bool isFixed)
        {
            BoardPiece piece = this.NewPiece(new BoardPiece(this, kind));
            piece.Points.Add(new Point(x, y));
            piece.File = file;
            piece.Fixed = isFixed;
            this.Change(this.shown, () => this.shown.Pieces.Add(piece));
            return (short)piece.ID;
        }

        #endregion

        #region Drawing

        private Point ToBoard(Point onScreen)
        {
            return new Point(onScreen.X * 100 / this.expandRatio + this.viewLeft, onScreen.Y * 100 / this.expandRatio + this.viewTop);
        }

        private static Rectangle ResizeHandle(BoardPiece piece)
        {
            Rectangle bounds = piece.Bounds;
            return new Rectangle(bounds.Right - 4, bounds.Bottom - 4, 9, 9);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            this.shown.DrawBackground(g, this.ClientRectangle);
            GraphicsState state = g.Save();
            g.ScaleTransform(this.expandRatio / 100f, this.expandRatio / 100f);
            g.TranslateTransform(-this.viewLeft, -this.viewTop);
            foreach (BoardPiece piece in this.shown.Pieces)
            {
                piece.Draw(g, this.Font);
            }
            BoardPiece selectedPiece = this.Find(this.selected);
            using (Pen dashed = new Pen(Color.Blue))
            {
                dashed.DashStyle = DashStyle.Dash;
                if (selectedPiece != null)
                {
                    Rectangle frame = selectedPiece.Bounds;
                    frame.Inflate(3, 3);
                    g.DrawRectangle(dashed, frame);
                    g.FillRectangle(Brushes.Blue, ResizeHandle(selectedPiece));
                }
                if (this.gesture == Gesture.Draw && this.stroke.Count > 1)
                {
                    g.DrawLines(dashed, this.stroke.ToArray());
                }
                if (this.gesture == Gesture.Box)
                {
                    g.DrawRectangle(dashed, Rectangle.FromLTRB(Math.Min(this.down.X, this.last.X), Math.Min(this.down.Y, this.last.Y), Math.Max(this.down.X, this.last.X), Math.Max(this.down.Y, this.last.Y)));
                }
                if ((this.gesture == Gesture.Move || this.gesture == Gesture.Resize) && selectedPiece != null)
                {
                    Rectangle moved = selectedPiece.Bounds;
                    Size drag = new Size(this.last.X - this.down.X, this.last.Y - this.down.Y);
                    g.DrawRectangle(dashed, this.gesture == Gesture.Move ? new Rectangle(moved.Location + drag, moved.Size) : new Rectangle(moved.Location, moved.Size + drag));
                }
            }
            if (this.gesture == Gesture.Indicate)
            {
                g.FillPolygon(Brushes.OrangeRed, new Point[] { this.last, new Point(this.last.X + 6, this.last.Y + 16), new Point(this.last.X + 16, this.last.Y + 6) });
            }
            if (this.cursorShown)
            {
                g.DrawLine(Pens.Black, this.cursorX - 8, this.cursorY, this.cursorX + 8, this.cursorY);
                g.DrawLine(Pens.Black, this.cursorX, this.cursorY - 8, this.cursorX, this.cursorY + 8);
            }
            g.Restore(state);
            if (this.drawEdge)
            {
                g.DrawRectangle(Pens.DimGray, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
            if (this.drawPageNo)
            {
                string number = this.GetPageNo(this.shown.ID).ToString();
                g.DrawString(number, this.Font, Brushes.Black, this.ClientSize.Width - g.MeasureString(number, this.Font).Width - 4, 4);
            }
        }

        #endregion

        #region What the user does on the board

        /// <summary>
        /// The topmost piece at the point that the mouse can take, or null.
        /// </summary>
        private BoardPiece HitTest(Point point)
        {
            for (int i = this.shown.Pieces.Count - 1; i >= 0; i--)
            {
                BoardPiece piece = this.shown.Pieces[i];
                Rectangle bounds = piece.Bounds;
                bounds.Inflate(6, 6);
                if (!piece.Fixed && bounds.Contains(point))
                {
                    return piece;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!this.enablePieceTool || e.Button != MouseButtons.Left)
            {
                return;
            }
            this.Focus();
            this.down = this.last = this.ToBoard(e.Location);
            this.downOnScreen = e.Location;
            switch (this.toolType)
            {
                case ComBoardToolType.cbToolSelect:
                    BoardPiece selectedPiece = this.Find(this.selected);
                    BoardPiece hit = this.HitTest(this.down);
                    if (selectedPiece != null && ResizeHandle(selectedPiece).Contains(this.down))
                    {
                        this.gesture = Gesture.Resize;
                    }
                    else if (hit != null && hit.Kind == "mark")
                    {
                        this.gesture = Gesture.Mark;
                        this.dragID = hit.ID;
                    }
                    else
                    {
                        this.gesture = hit != null ? Gesture.Move : Gesture.Box;
                        this.dragID = hit != null ? hit.ID : -1;
                        this.Raise(sink => sink.SelectPiece(this.dragID));
                    }
                    break;
                case ComBoardToolType.cbToolScroll:
                    this.gesture = Gesture.Scroll;
                    this.downView = new Point(this.viewLeft, this.viewTop);
                    break;
                case ComBoardToolType.cbToolExpand:
                case ComBoardToolType.cbToolShrink:
                    int step = this.toolType == ComBoardToolType.cbToolExpand ? 25 : -25;
                    short ratio = (short)Math.Max(50, Math.Min(200, this.expandRatio + step));
                    this.Raise(sink => sink.ExpandRatio(ratio));
                    break;
                case ComBoardToolType.cbToolIndicatePointer:
                    this.gesture = Gesture.Indicate;
                    this.Raise(sink => sink.DragIndicatePointer((short)this.last.X, (short)this.last.Y));
                    break;
                default:
                    this.gesture = Gesture.Draw;
                    this.stroke = new List<Point>();
                    this.stroke.Add(this.down);
                    break;
            }
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point point = this.ToBoard(e.Location);
            switch (this.gesture)
            {
                case Gesture.None:
                    return;
                case Gesture.Draw:
                    this.stroke.Add(point);
                    break;
                case Gesture.Mark:
                    int id = this.dragID;
                    short dx = (short)(point.X - this.last.X), dy = (short)(point.Y - this.last.Y);
                    this.Raise(sink => sink.DragMarkPointer(id, dx, dy));
                    break;
                case Gesture.Scroll:
                    this.viewLeft = this.downView.X - (e.X - this.downOnScreen.X) * 100 / this.expandRatio;
                    this.viewTop = this.downView.Y - (e.Y - this.downOnScreen.Y) * 100 / this.expandRatio;
                    this.Raise(sink => sink.Scroll(this.viewLeft, this.viewTop));
                    point = this.ToBoard(e.Location);
                    break;
                case Gesture.Indicate:
                    this.Raise(sink => sink.DragIndicatePointer((short)point.X, (short)point.Y));
                    break;
            }
            this.last = point;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Gesture ended = this.gesture;
            this.gesture = Gesture.None;
            Point point = this.ToBoard(e.Location);
            short dx = (short)(point.X - this.down.X), dy = (short)(point.Y - this.down.Y);
            int id = this.dragID;
            switch (ended)
            {
                case Gesture.Draw:
                    if (point != this.down)
                    {
                        string piece = this.Describe(point);
                        this.Raise(sink => sink.DrawPiece(piece));
                    }
                    break;
                case Gesture.Move:
                    if (dx != 0 || dy != 0)
                    {
                        this.Raise(sink => sink.MovePiece(id, dx, dy));
                    }
                    break;
                case Gesture.Resize:
                    int selectedID = this.selected;
                    this.Raise(sink => sink.TransformPiece(selectedID, 0, 0, dx, dy));
                    break;
                case Gesture.Box:
                    Rectangle box = Rectangle.FromLTRB(Math.Min(this.down.X, point.X), Math.Min(this.down.Y, point.Y), Math.Max(this.down.X, point.X), Math.Max(this.down.Y, point.Y));
                    List<BoardPiece> inside = this.shown.Pieces.FindAll(p => !p.Fixed && box.Contains(p.Bounds));
                    if (inside.Count >= 2)
                    {
                        string ids = string.Join(",", inside.ConvertAll(p => p.ID.ToString()).ToArray());
                        this.Raise(sink => sink.CollectPieces(ids));
                    }
                    break;
            }
            this.Invalidate();
        }

        /// <summary>
        /// The one-line text of the piece that the drawing tool makes, in the default style.
        /// </summary>
        private string Describe(Point end)
        {
            string[] kinds = { null, "stroke", "line", "rect", "ellipse", "picture", null, null, "square", "circle", "text" };
            BoardPiece piece = new BoardPiece(this, kinds[(int)this.toolType]);
            if (this.toolType == ComBoardToolType.cbToolStroke)
            {
                if (this.stroke[this.stroke.Count - 1] != end)
                {
                    this.stroke.Add(end);
                }
                piece.Points = this.stroke;
                return piece.Save();
            }
            if (this.toolType == ComBoardToolType.cbToolSquare || this.toolType == ComBoardToolType.cbToolCircle)
            {
                int side = Math.Max(Math.Abs(end.X - this.down.X), Math.Abs(end.Y - this.down.Y));
                end = new Point(this.down.X + (end.X < this.down.X ? -side : side), this.down.Y + (end.Y < this.down.Y ? -side : side));
            }
            piece.Points.Add(this.down);
            piece.Points.Add(end);
            return piece.Save();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            BoardPiece piece = this.Find(this.selected);
            if (e.Control && e.KeyCode == Keys.Z)
            {
                this.Raise(sink => sink.Undo());
            }
            else if (e.Control && e.KeyCode == Keys.Y)
            {
                this.Raise(sink => sink.Redo());
            }
            else if (e.KeyCode == Keys.Delete && piece != null)
            {
                this.Raise(sink => sink.DeletePiece(piece.ID));
            }
            else if (e.KeyCode == Keys.Back && piece != null && piece.Kind == "text" && piece.Text != "")
            {
                this.Raise(sink => sink.ChangeText(piece.ID, piece.Text.Substring(0, piece.Text.Length - 1)));
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            BoardPiece piece = this.Find(this.selected);
            if (!char.IsControl(e.KeyChar) && piece != null && piece.Kind == "text")
            {
                this.Raise(sink => sink.ChangeText(piece.ID, piece.Text + e.KeyChar));
            }
        }

        #endregion

        #region Members that this program does not call

        uint IKnComBoard.BackColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        uint IKnComBoard.ForeColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        int IKnComBoard.GetMarkPiece() { throw new NotImplementedException(); }

        void IKnComBoard.MarkPiece(int nIDNew) { throw new NotImplementedException(); }

        bool IKnComBoard.IsSelectPiece(int nID) { throw new NotImplementedException(); }

        bool IKnComBoard.IsMarkPiece(int nID) { throw new NotImplementedException(); }

        short IKnComBoard.UndoCount { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        uint IKnComBoard.BoardColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        int IKnComBoard.Version { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.DrawPictureEventValid { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.EditEventValid { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        int IKnComBoard.DrawPicture(string pszPicture, string pszFileName) { throw new NotImplementedException(); }

        void IKnComBoard.Edit(string pszEdit) { throw new NotImplementedException(); }

        bool IKnComBoard.ExistPage(int nPageID) { throw new NotImplementedException(); }

        short IKnComBoard.ViewLeft { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ViewTop { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ViewHeight { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ViewWidth { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.GetClientLeft() { throw new NotImplementedException(); }

        short IKnComBoard.GetClientTop() { throw new NotImplementedException(); }

        short IKnComBoard.ScrollLeftPos { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ScrollTopPos { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        int IKnComBoard.WindowHandle { get { throw new NotImplementedException(); } }

        bool IKnComBoard.Subclass() { throw new NotImplementedException(); }

        bool IKnComBoard.Unsubclass() { throw new NotImplementedException(); }

        bool IKnComBoard.WindowLessMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.DebugNIS { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        ComBoardEdgeStyle IKnComBoard.EdgeStyle { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        uint IKnComBoard.EdgeColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        stdole.IFontDisp IKnComBoard.PieceTextFont { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        ComBoardScaleMode IKnComBoard.ScaleMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        void IKnComBoard.Refresh() { throw new NotImplementedException(); }

        bool IKnComBoard.ScreenUpdating { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.UserDrawing { get { throw new NotImplementedException(); } }

        bool IKnComBoard.CanUndo { get { throw new NotImplementedException(); } }

        bool IKnComBoard.CanRedo { get { throw new NotImplementedException(); } }

        short IKnComBoard.StrokeSkipCount { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.StrokeSkipTime { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        void IKnComBoard.SetCursor(string newFileName, short newCursorKind) { throw new NotImplementedException(); }

        short IKnComBoard.MarkPointerSamplingRate { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.IndicatePointerSamplingRate { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ScrollSamplingRate { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ExpandToolRate { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.ExtraCursor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.InternalScroll { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool IKnComBoard.DisableStrokeDoubleClick { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        short IKnComBoard.ScrollSkipTime { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        void IKnComBoard.AboutBox() { throw new NotImplementedException(); }

        #endregion
    }
}
