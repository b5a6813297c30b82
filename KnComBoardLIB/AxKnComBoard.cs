/*
 * Presents the board control to a Windows Forms form. The wrapper builds one board, fills itself
 * with it, forwards its board properties and methods to the board through the IKnComBoard
 * interface, and relays the board's callbacks as .NET events. Calls flow inward through the
 * virtual members, each a one-line call on ocx with no caching or checking. Callbacks flow outward
 * through the private Raise methods, which the event provider reaches once the constructor has
 * registered them. The colour properties are the only forwarding members that convert a value on
 * the way. Below the wrapper sit one argument class and one delegate type for each board event
 * that carries data.
 */
namespace AxKnComBoardLIB
{
    /// <summary>
    /// The board control as Summary places it on the form. It takes the place of the ActiveX
    /// wrapper that AxHost would give: Mono's AxHost hosts no control, so this is a plain Control
    /// that creates the board (KnComBoardLIB.KnComBoardClass), shows the board's window filling
    /// itself, and talks to it only through KnComBoardLIB.IKnComBoard. The board's events come
    /// through KnComBoardLIB._IKnComBoardEvents_EventProvider and are raised here as .NET events.
    /// </summary>
    public class AxKnComBoard : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// The same object as the board child control, seen through its interface. It is set once
        /// in the constructor and never replaced, so every forwarding member can use it without a
        /// null check.
        /// </summary>
        private global::KnComBoardLIB.IKnComBoard ocx;

        /// <summary>
        /// Holds the registrations of the Raise methods below. It is built from the board, so it
        /// must be created after the board and before any add_ call, and Dispose disposes it.
        /// </summary>
        private global::KnComBoardLIB._IKnComBoardEvents_EventProvider eventMulticaster;

        /// <summary>
        /// Backing for OcxState; it starts null, and nothing else in the wrapper reads it.
        /// </summary>
        private global::System.Windows.Forms.AxHost.State ocxState;

        public AxKnComBoard()
        {
            // The board is built first because the child list, ocx and the event provider all
            // refer to this one instance.
            global::KnComBoardLIB.KnComBoardClass board = new global::KnComBoardLIB.KnComBoardClass();
            // Fill docking makes the board take the wrapper's whole client area and follow every
            // later resize; the dock only applies once the board is a child in Controls.
            board.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(board);
            this.ocx = board;
            // The provider is built from the board object itself, not from ocx; the add_ calls
            // below go through it, so it must exist first.
            this.eventMulticaster = new global::KnComBoardLIB._IKnComBoardEvents_EventProvider(board);
            // Each add_ call hands the provider a delegate to one private Raise method, and from
            // then on that board event reaches the matching Raise method. Thirteen events are
            // wired, one for each public event declared below.
            this.eventMulticaster.add_SelectPiece(new global::KnComBoardLIB._IKnComBoardEvents_SelectPieceEventHandler(this.RaiseSelectPiece));
            this.eventMulticaster.add_DrawPiece(new global::KnComBoardLIB._IKnComBoardEvents_DrawPieceEventHandler(this.RaiseDrawPiece));
            this.eventMulticaster.add_CollectPieces(new global::KnComBoardLIB._IKnComBoardEvents_CollectPiecesEventHandler(this.RaiseCollectPieces));
            this.eventMulticaster.add_DragIndicatePointer(new global::KnComBoardLIB._IKnComBoardEvents_DragIndicatePointerEventHandler(this.RaiseDragIndicatePointer));
            this.eventMulticaster.add_DeletePiece(new global::KnComBoardLIB._IKnComBoardEvents_DeletePieceEventHandler(this.RaiseDeletePiece));
            this.eventMulticaster.add_DragMarkPointer(new global::KnComBoardLIB._IKnComBoardEvents_DragMarkPointerEventHandler(this.RaiseDragMarkPointer));
            this.eventMulticaster.add_MovePiece(new global::KnComBoardLIB._IKnComBoardEvents_MovePieceEventHandler(this.RaiseMovePiece));
            this.eventMulticaster.add_ChangeText(new global::KnComBoardLIB._IKnComBoardEvents_ChangeTextEventHandler(this.RaiseChangeText));
            this.eventMulticaster.add_TransformPiece(new global::KnComBoardLIB._IKnComBoardEvents_TransformPieceEventHandler(this.RaiseTransformPiece));
            this.eventMulticaster.add_ExpandRatio(new global::KnComBoardLIB._IKnComBoardEvents_ExpandRatioEventHandler(this.RaiseExpandRatio));
            this.eventMulticaster.add_Scroll(new global::KnComBoardLIB._IKnComBoardEvents_ScrollEventHandler(this.RaiseScroll));
            this.eventMulticaster.add_Redo(new global::KnComBoardLIB._IKnComBoardEvents_RedoEventHandler(this.RaiseRedo));
            this.eventMulticaster.add_Undo(new global::KnComBoardLIB._IKnComBoardEvents_UndoEventHandler(this.RaiseUndo));
        }

        /// <summary>
        /// The control's saved state from the form's resources. The board keeps no persisted state,
        /// so it is only held.
        /// </summary>
        public global::System.Windows.Forms.AxHost.State OcxState
        {
            get
            {
                return this.ocxState;
            }
            set
            {
                this.ocxState = value;
            }
        }

        /// <summary>
        /// Subscribers get the wrapper as sender and an argument object whose public fields hold
        /// the board's values. A board event with no subscriber on the wrapper is dropped without
        /// error.
        /// </summary>
        public event _IKnComBoardEvents_SelectPieceEventHandler SelectPieceEvent;

        public event _IKnComBoardEvents_DrawPieceEventHandler DrawPieceEvent;

        public event _IKnComBoardEvents_CollectPiecesEventHandler CollectPiecesEvent;

        public event _IKnComBoardEvents_DragIndicatePointerEventHandler DragIndicatePointer;

        public event _IKnComBoardEvents_DeletePieceEventHandler DeletePieceEvent;

        public event _IKnComBoardEvents_DragMarkPointerEventHandler DragMarkPointer;

        public event _IKnComBoardEvents_MovePieceEventHandler MovePieceEvent;

        public event _IKnComBoardEvents_ChangeTextEventHandler ChangeTextEvent;

        public event _IKnComBoardEvents_TransformPieceEventHandler TransformPieceEvent;

        public event _IKnComBoardEvents_ExpandRatioEventHandler ExpandRatioEvent;

        public event _IKnComBoardEvents_ScrollEventHandler Scroll;

        /// <summary>
        /// Undo and Redo carry no data, so they use the plain EventHandler and are raised with
        /// EventArgs.Empty.
        /// </summary>
        public event global::System.EventHandler RedoEvent;

        public event global::System.EventHandler UndoEvent;

        /// <summary>
        /// Both are empty, so nothing is deferred between BeginInit and EndInit. Properties that
        /// designer code sets in between reach the board at once, in the order they are set.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Disposing unadvises every sink on the board's connection point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The provider is disposed only on an explicit Dispose, not on the finalizer path.
            // This happens before base.Dispose, which disposes the child controls and with them
            // the board.
            if (disposing)
            {
                this.eventMulticaster.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Raise method builds one new argument object per board event. All handlers of that
        /// event share it, so a handler that changes a field changes what later handlers see.
        /// Nothing in it is passed back to the board.
        /// </summary>
        private void RaiseSelectPiece(int nID)
        {
            if (this.SelectPieceEvent != null)
            {
                this.SelectPieceEvent(this, new _IKnComBoardEvents_SelectPieceEvent(nID));
            }
        }

        private void RaiseDrawPiece(string pszPiece)
        {
            if (this.DrawPieceEvent != null)
            {
                this.DrawPieceEvent(this, new _IKnComBoardEvents_DrawPieceEvent(pszPiece));
            }
        }

        private void RaiseCollectPieces(string pszPieces)
        {
            if (this.CollectPiecesEvent != null)
            {
                this.CollectPiecesEvent(this, new _IKnComBoardEvents_CollectPiecesEvent(pszPieces));
            }
        }

        private void RaiseDragIndicatePointer(short x, short y)
        {
            if (this.DragIndicatePointer != null)
            {
                this.DragIndicatePointer(this, new _IKnComBoardEvents_DragIndicatePointerEvent(x, y));
            }
        }

        private void RaiseDeletePiece(int nID)
        {
            if (this.DeletePieceEvent != null)
            {
                this.DeletePieceEvent(this, new _IKnComBoardEvents_DeletePieceEvent(nID));
            }
        }

        /// <summary>
        /// The mark's ID and its two short offsets are copied in the order the board gives them.
        /// </summary>
        private void RaiseDragMarkPointer(int nID, short cxOffset, short cyOffset)
        {
            if (this.DragMarkPointer != null)
            {
                this.DragMarkPointer(this, new _IKnComBoardEvents_DragMarkPointerEvent(nID, cxOffset, cyOffset));
            }
        }

        private void RaiseMovePiece(int nID, short cxOffset, short cyOffset)
        {
            if (this.MovePieceEvent != null)
            {
                this.MovePieceEvent(this, new _IKnComBoardEvents_MovePieceEvent(nID, cxOffset, cyOffset));
            }
        }

        private void RaiseChangeText(int nID, string pszText)
        {
            if (this.ChangeTextEvent != null)
            {
                this.ChangeTextEvent(this, new _IKnComBoardEvents_ChangeTextEvent(nID, pszText));
            }
        }

        /// <summary>
        /// All five values pass in parameter order into the argument fields of the same names, so
        /// the offset and size pairs stay apart.
        /// </summary>
        private void RaiseTransformPiece(int nID, short cxOffset, short cyOffset, short cxSize, short cySize)
        {
            if (this.TransformPieceEvent != null)
            {
                this.TransformPieceEvent(this, new _IKnComBoardEvents_TransformPieceEvent(nID, cxOffset, cyOffset, cxSize, cySize));
            }
        }

        private void RaiseExpandRatio(short ratio)
        {
            if (this.ExpandRatioEvent != null)
            {
                this.ExpandRatioEvent(this, new _IKnComBoardEvents_ExpandRatioEvent(ratio));
            }
        }

        /// <summary>
        /// left and top are ints, unlike the short coordinates of the other events, and they are
        /// passed through unchanged.
        /// </summary>
        private void RaiseScroll(int left, int top)
        {
            if (this.Scroll != null)
            {
                this.Scroll(this, new _IKnComBoardEvents_ScrollEvent(left, top));
            }
        }

        private void RaiseRedo()
        {
            if (this.RedoEvent != null)
            {
                this.RedoEvent(this, global::System.EventArgs.Empty);
            }
        }

        private void RaiseUndo()
        {
            if (this.UndoEvent != null)
            {
                this.UndoEvent(this, global::System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every property from here on reads and writes the board directly, with no cached copy. A
        /// value changed inside the board is seen on the next read, and any check on a value set is
        /// whatever the board does.
        /// </summary>
        public virtual global::KnComBoardLIB.ComBoardToolType PieceToolType
        {
            get
            {
                return this.ocx.PieceToolType;
            }
            set
            {
                this.ocx.PieceToolType = value;
            }
        }

        /// <summary>
        /// An int passed to the board as is; the wrapper does not compare it with PageCount.
        /// </summary>
        public virtual int SelectPage
        {
            get
            {
                return this.ocx.SelectPage;
            }
            set
            {
                this.ocx.SelectPage = value;
            }
        }

        public virtual global::KnComBoardLIB.ComBoardHatchStyle PieceHatchStyle
        {
            get
            {
                return this.ocx.PieceHatchStyle;
            }
            set
            {
                this.ocx.PieceHatchStyle = value;
            }
        }

        public virtual global::KnComBoardLIB.ComBoardLineStyle PieceLineStyle
        {
            get
            {
                return this.ocx.PieceLineStyle;
            }
            set
            {
                this.ocx.PieceLineStyle = value;
            }
        }

        public virtual global::KnComBoardLIB.ComBoardLineTip PieceLineStartTip
        {
            get
            {
                return this.ocx.PieceLineStartTip;
            }
            set
            {
                this.ocx.PieceLineStartTip = value;
            }
        }

        public virtual global::KnComBoardLIB.ComBoardLineTip PieceLineEndTip
        {
            get
            {
                return this.ocx.PieceLineEndTip;
            }
            set
            {
                this.ocx.PieceLineEndTip = value;
            }
        }

        public virtual bool EnablePieceTool
        {
            get
            {
                return this.ocx.EnablePieceTool;
            }
            set
            {
                this.ocx.EnablePieceTool = value;
            }
        }

        public virtual short PieceLineWidth
        {
            get
            {
                return this.ocx.PieceLineWidth;
            }
            set
            {
                this.ocx.PieceLineWidth = value;
            }
        }

        public virtual global::KnComBoardLIB.ComBoardPieceTransparent PieceBodyTransparent
        {
            get
            {
                return this.ocx.PieceBodyTransparent;
            }
            set
            {
                this.ocx.PieceBodyTransparent = value;
            }
        }

        public virtual bool DrawEdge
        {
            get
            {
                return this.ocx.DrawEdge;
            }
            set
            {
                this.ocx.DrawEdge = value;
            }
        }

        public virtual bool DrawPageNo
        {
            get
            {
                return this.ocx.DrawPageNo;
            }
            set
            {
                this.ocx.DrawPageNo = value;
            }
        }

        /// <summary>
        /// Same short type as the ratio carried by ExpandRatioEvent.
        /// </summary>
        public virtual short ExpandRatio
        {
            get
            {
                return this.ocx.ExpandRatio;
            }
            set
            {
                this.ocx.ExpandRatio = value;
            }
        }

        public virtual short CursorPosX
        {
            get
            {
                return this.ocx.CursorPosX;
            }
            set
            {
                this.ocx.CursorPosX = value;
            }
        }

        public virtual short CursorPosY
        {
            get
            {
                return this.ocx.CursorPosY;
            }
            set
            {
                this.ocx.CursorPosY = value;
            }
        }

        public virtual global::System.Drawing.Color PieceLineColor
        {
            get
            {
                // The board keeps colours as OLE colour numbers in a uint. The unchecked cast
                // keeps the bits as the int FromOle expects, so a number with its top bit set
                // becomes negative instead of throwing in a checked build. OLE colours keep red in
                // the low byte, so 255 gives red 255, green 0, blue 0, and 0xFF8000 gives red 0,
                // green 128, blue 255.
                return global::System.Drawing.ColorTranslator.FromOle(unchecked((int)(this.ocx.PieceLineColor)));
            }
            set
            {
                // ToOle keeps only red, green and blue, or a system colour's own OLE form, so
                // alpha is lost and a half-transparent colour set here reads back opaque. For
                // example, Color.FromArgb(0, 128, 255) is stored as 0xFF8000, which is 16744448.
                this.ocx.PieceLineColor = unchecked((uint)(global::System.Drawing.ColorTranslator.ToOle(value)));
            }
        }

        /// <summary>
        /// Same conversion in both directions as PieceLineColor.
        /// </summary>
        public virtual global::System.Drawing.Color PieceBodyColor
        {
            get
            {
                return global::System.Drawing.ColorTranslator.FromOle(unchecked((int)(this.ocx.PieceBodyColor)));
            }
            set
            {
                this.ocx.PieceBodyColor = unchecked((uint)(global::System.Drawing.ColorTranslator.ToOle(value)));
            }
        }

        /// <summary>
        /// Same conversion in both directions as PieceLineColor.
        /// </summary>
        public virtual global::System.Drawing.Color PieceHatchColor
        {
            get
            {
                return global::System.Drawing.ColorTranslator.FromOle(unchecked((int)(this.ocx.PieceHatchColor)));
            }
            set
            {
                this.ocx.PieceHatchColor = unchecked((uint)(global::System.Drawing.ColorTranslator.ToOle(value)));
            }
        }

        /// <summary>
        /// Read-only here; the page count changes only through the board, for example through
        /// AddPage and DeletePage.
        /// </summary>
        public virtual int PageCount
        {
            get
            {
                return this.ocx.PageCount;
            }
        }

        /// <summary>
        /// GetPageID and GetPageNo forward their argument unchanged. The wrapper does no range or
        /// existence check, so the board decides what an unknown number or ID gives.
        /// </summary>
        public virtual int GetPageID(int nPageNo)
        {
            return this.ocx.GetPageID(nPageNo);
        }

        public virtual int GetPageNo(int nPageID)
        {
            return this.ocx.GetPageNo(nPageID);
        }

        public virtual int AddPage(int nPageID)
        {
            return this.ocx.AddPage(nPageID);
        }

        public virtual int DeletePage(int nPageID)
        {
            return this.ocx.DeletePage(nPageID);
        }

        public virtual global::KnComBoardLIB.Page get_Pages(int iPageID)
        {
            return this.ocx.get_Pages(iPageID);
        }

        /// <summary>
        /// Uses the interface's default indexer, ocx[nID], rather than a named method, so the piece
        /// is found by the board's own indexer.
        /// </summary>
        public virtual global::KnComBoardLIB.Piece get_Pieces(int nID)
        {
            return this.ocx[nID];
        }

        /// <summary>
        /// Undo and Redo are plain calls. Any notification comes back separately, through UndoEvent
        /// and RedoEvent, only if the board raises them.
        /// </summary>
        public virtual void Undo()
        {
            this.ocx.Undo();
        }

        public virtual void Redo()
        {
            this.ocx.Redo();
        }

        public virtual void ClearBoard()
        {
            this.ocx.ClearBoard();
        }

        public virtual void ClearBoardExtra()
        {
            this.ocx.ClearBoardExtra();
        }

        public virtual int GetSelectPiece()
        {
            return this.ocx.GetSelectPiece();
        }

        public virtual void SelectPiece(int nIDNew)
        {
            this.ocx.SelectPiece(nIDNew);
        }

        public virtual void ChangeOrderPiece(int nID, global::KnComBoardLIB.ComBoardOrder number)
        {
            this.ocx.ChangeOrderPiece(nID, number);
        }

        public virtual void ChangeText(int nID, string pszText)
        {
            this.ocx.ChangeText(nID, pszText);
        }

        public virtual void MovePiece(int nID, short cxOffset, short cyOffset)
        {
            this.ocx.MovePiece(nID, cxOffset, cyOffset);
        }

        public virtual void TransformPiece(int nID, short cxOffset, short cyOffset, short cxSize, short cySize)
        {
            this.ocx.TransformPiece(nID, cxOffset, cyOffset, cxSize, cySize);
        }

        /// <summary>
        /// The text and the returned int pass through untouched; the wrapper neither parses the
        /// piece text nor checks the result.
        /// </summary>
        public virtual int CollectPieces(string pszPieces)
        {
            return this.ocx.CollectPieces(pszPieces);
        }

        public virtual void DeletePiece(int nID)
        {
            this.ocx.DeletePiece(nID);
        }

        public virtual int DrawPiece(string pszPiece)
        {
            return this.ocx.DrawPiece(pszPiece);
        }

        /// <summary>
        /// Positions are shorts, so a coordinate above 32767 or below -32768 cannot be given. The
        /// board's short result is returned as is.
        /// </summary>
        public virtual short AddMarkPointer(string newFileName, short newX, short newY, bool bFixed)
        {
            return this.ocx.AddMarkPointer(newFileName, newX, newY, bFixed);
        }

        public virtual short AddPicture(string newURL, short newX, short newY, bool bFixed)
        {
            return this.ocx.AddPicture(newURL, newX, newY, bFixed);
        }
    }

    /// <summary>
    /// The argument types are plain classes with public fields, not EventArgs subclasses, so
    /// handlers read e.nID and the like directly. Each constructor only copies its parameters.
    /// </summary>
    public class _IKnComBoardEvents_SelectPieceEvent
    {
        public int nID;

        public _IKnComBoardEvents_SelectPieceEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _IKnComBoardEvents_SelectPieceEventHandler(object sender, _IKnComBoardEvents_SelectPieceEvent e);

    public class _IKnComBoardEvents_DrawPieceEvent
    {
        public string pszPiece;

        public _IKnComBoardEvents_DrawPieceEvent(string pszPiece)
        {
            this.pszPiece = pszPiece;
        }
    }

    public delegate void _IKnComBoardEvents_DrawPieceEventHandler(object sender, _IKnComBoardEvents_DrawPieceEvent e);

    public class _IKnComBoardEvents_CollectPiecesEvent
    {
        public string pszPieces;

        public _IKnComBoardEvents_CollectPiecesEvent(string pszPieces)
        {
            this.pszPieces = pszPieces;
        }
    }

    public delegate void _IKnComBoardEvents_CollectPiecesEventHandler(object sender, _IKnComBoardEvents_CollectPiecesEvent e);

    /// <summary>
    /// x and y are the board's short values, copied without conversion.
    /// </summary>
    public class _IKnComBoardEvents_DragIndicatePointerEvent
    {
        public short x;

        public short y;

        public _IKnComBoardEvents_DragIndicatePointerEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _IKnComBoardEvents_DragIndicatePointerEventHandler(object sender, _IKnComBoardEvents_DragIndicatePointerEvent e);

    public class _IKnComBoardEvents_DeletePieceEvent
    {
        public int nID;

        public _IKnComBoardEvents_DeletePieceEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _IKnComBoardEvents_DeletePieceEventHandler(object sender, _IKnComBoardEvents_DeletePieceEvent e);

    public class _IKnComBoardEvents_DragMarkPointerEvent
    {
        public int nID;

        public short cxOffset;

        public short cyOffset;

        public _IKnComBoardEvents_DragMarkPointerEvent(int nID, short cxOffset, short cyOffset)
        {
            this.nID = nID;
            this.cxOffset = cxOffset;
            this.cyOffset = cyOffset;
        }
    }

    public delegate void _IKnComBoardEvents_DragMarkPointerEventHandler(object sender, _IKnComBoardEvents_DragMarkPointerEvent e);

    public class _IKnComBoardEvents_MovePieceEvent
    {
        public int nID;

        public short cxOffset;

        public short cyOffset;

        public _IKnComBoardEvents_MovePieceEvent(int nID, short cxOffset, short cyOffset)
        {
            this.nID = nID;
            this.cxOffset = cxOffset;
            this.cyOffset = cyOffset;
        }
    }

    public delegate void _IKnComBoardEvents_MovePieceEventHandler(object sender, _IKnComBoardEvents_MovePieceEvent e);

    public class _IKnComBoardEvents_ChangeTextEvent
    {
        public int nID;

        public string pszText;

        public _IKnComBoardEvents_ChangeTextEvent(int nID, string pszText)
        {
            this.nID = nID;
            this.pszText = pszText;
        }
    }

    public delegate void _IKnComBoardEvents_ChangeTextEventHandler(object sender, _IKnComBoardEvents_ChangeTextEvent e);

    /// <summary>
    /// Carries an offset and a size change together, the same five values that the wrapper's
    /// TransformPiece method takes.
    /// </summary>
    public class _IKnComBoardEvents_TransformPieceEvent
    {
        public int nID;

        public short cxOffset;

        public short cyOffset;

        public short cxSize;

        public short cySize;

        public _IKnComBoardEvents_TransformPieceEvent(int nID, short cxOffset, short cyOffset, short cxSize, short cySize)
        {
            this.nID = nID;
            this.cxOffset = cxOffset;
            this.cyOffset = cyOffset;
            this.cxSize = cxSize;
            this.cySize = cySize;
        }
    }

    public delegate void _IKnComBoardEvents_TransformPieceEventHandler(object sender, _IKnComBoardEvents_TransformPieceEvent e);

    public class _IKnComBoardEvents_ExpandRatioEvent
    {
        public short ratio;

        public _IKnComBoardEvents_ExpandRatioEvent(short ratio)
        {
            this.ratio = ratio;
        }
    }

    public delegate void _IKnComBoardEvents_ExpandRatioEventHandler(object sender, _IKnComBoardEvents_ExpandRatioEvent e);

    /// <summary>
    /// The scroll position arrives as two ints, left and top, copied as given.
    /// </summary>
    public class _IKnComBoardEvents_ScrollEvent
    {
        public int left;

        public int top;

        public _IKnComBoardEvents_ScrollEvent(int left, int top)
        {
            this.left = left;
            this.top = top;
        }
    }

    public delegate void _IKnComBoardEvents_ScrollEventHandler(object sender, _IKnComBoardEvents_ScrollEvent e);
}
