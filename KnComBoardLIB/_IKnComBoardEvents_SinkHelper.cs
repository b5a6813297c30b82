namespace KnComBoardLIB
{
    /// <summary>
    /// Helper class implementing the _IKnComBoardEvents interface.
    /// User code can reference this class to set up and break connections.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IKnComBoardEvents_SinkHelper : _IKnComBoardEvents
    {
        /// <summary>
        /// Add to the delegate list the event of ExpandRatio
        /// </summary>
        public _IKnComBoardEvents_ExpandRatioEventHandler m_ExpandRatioDelegate;
        /// <summary>
        /// Add to the delegate list the event of DragIndicatePointer
        /// </summary>
        public _IKnComBoardEvents_DragIndicatePointerEventHandler m_DragIndicatePointerDelegate;
        /// <summary>
        /// Add to the delegate list the event of DragMarkPointer
        /// </summary>
        public _IKnComBoardEvents_DragMarkPointerEventHandler m_DragMarkPointerDelegate;
        /// <summary>
        /// Add to the delegate list the event of Scroll
        /// </summary>
        public _IKnComBoardEvents_ScrollEventHandler m_ScrollDelegate;
        /// <summary>
        /// Add to the delegate list the event of ChangeText
        /// </summary>
        public _IKnComBoardEvents_ChangeTextEventHandler m_ChangeTextDelegate;
        /// <summary>
        /// Add to the delegate list the event of SetObjectRects
        /// </summary>
        public _IKnComBoardEvents_SetObjectRectsEventHandler m_SetObjectRectsDelegate;
        /// <summary>
        /// Add to the delegate list the event of Edit
        /// </summary>
        public _IKnComBoardEvents_EditEventHandler m_EditDelegate;
        /// <summary>
        /// Add to the delegate list the event of DrawPicture
        /// </summary>
        public _IKnComBoardEvents_DrawPictureEventHandler m_DrawPictureDelegate;
        /// <summary>
        /// Add to the delegate list the event of UnlockPiece
        /// </summary>
        public _IKnComBoardEvents_UnlockPieceEventHandler m_UnlockPieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of LockPiece
        /// </summary>
        public _IKnComBoardEvents_LockPieceEventHandler m_LockPieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of TransformPiece
        /// </summary>
        public _IKnComBoardEvents_TransformPieceEventHandler m_TransformPieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of Undo
        /// </summary>
        public _IKnComBoardEvents_UndoEventHandler m_UndoDelegate;
        /// <summary>
        /// Add to the delegate list the event of SelectPiece
        /// </summary>
        public _IKnComBoardEvents_SelectPieceEventHandler m_SelectPieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of Redo
        /// </summary>
        public _IKnComBoardEvents_RedoEventHandler m_RedoDelegate;
        /// <summary>
        /// Add to the delegate list the event of MovePiece
        /// </summary>
        public _IKnComBoardEvents_MovePieceEventHandler m_MovePieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of MouseUp
        /// </summary>
        public _IKnComBoardEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Add to the delegate list the event of MouseDown
        /// </summary>
        public _IKnComBoardEvents_MouseDownEventHandler m_MouseDownDelegate;
        /// <summary>
        /// Add to the delegate list the event of DrawPiece
        /// </summary>
        public _IKnComBoardEvents_DrawPieceEventHandler m_DrawPieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of DeletePiece
        /// </summary>
        public _IKnComBoardEvents_DeletePieceEventHandler m_DeletePieceDelegate;
        /// <summary>
        /// Add to the delegate list the event of CollectPieces
        /// </summary>
        public _IKnComBoardEvents_CollectPiecesEventHandler m_CollectPiecesDelegate;
        /// <summary>
        /// Connection cookie, used to break the sink connection
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Raise the custom ExpandRatio delegate event
        /// </summary>
        /// <param name="ratio">ratio</param>
        public void ExpandRatio( short ratio)
        {
            // A notification with no handler attached is dropped silently rather than raising an
            // error back into the board component.
            if ((m_ExpandRatioDelegate != null))
            {
                // The handler runs on the thread the board raises the event on; an exception
                // thrown here propagates out of this call back toward the board.
                m_ExpandRatioDelegate(ratio);
                // The return only ends the method early; with nothing after the if block,
                // behaviour is the same without it.
                return;
            }
        }

        /// <summary>
        /// Raise the custom DragIndicatePointer delegate event
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void DragIndicatePointer( short x,  short y)
        {
            // Same rule as every event method here: with no delegate attached, the call does
            // nothing.
            if ((m_DragIndicatePointerDelegate != null))
            {
                m_DragIndicatePointerDelegate(x, y);
                return;
            }
        }

        /// <summary>
        /// Raise the custom DragMarkPointer delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        /// <param name="cxOffset">cxOffset</param>
        /// <param name="cyOffset">cyOffset</param>
        public void DragMarkPointer( int nID,  short cxOffset,  short cyOffset)
        {
            if ((m_DragMarkPointerDelegate != null))
            {
                m_DragMarkPointerDelegate(nID, cxOffset, cyOffset);
                return;
            }
        }

        /// <summary>
        /// Raise the custom Scroll delegate event
        /// </summary>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        public void Scroll( int left,  int top)
        {
            if ((m_ScrollDelegate != null))
            {
                m_ScrollDelegate(left, top);
                return;
            }
        }

        /// <summary>
        /// Raise the custom ChangeText delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        /// <param name="pszText">pszText</param>
        public void ChangeText( int nID,  string pszText)
        {
            // The text in pszText is passed through exactly as received, including a null or
            // empty string.
            if ((m_ChangeTextDelegate != null))
            {
                m_ChangeTextDelegate(nID, pszText);
                return;
            }
        }

        /// <summary>
        /// Raise the custom SetObjectRects delegate event
        /// </summary>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        /// <param name="right">right</param>
        /// <param name="bottom">bottom</param>
        public void SetObjectRects( int left,  int top,  int right,  int bottom)
        {
            // The four integers are forwarded in the order received; any coordinate meaning is
            // left to the handler.
            if ((m_SetObjectRectsDelegate != null))
            {
                m_SetObjectRectsDelegate(left, top, right, bottom);
                return;
            }
        }

        /// <summary>
        /// Raise the custom Edit delegate event
        /// </summary>
        /// <param name="strEdit">strEdit</param>
        public void Edit( string strEdit)
        {
            if ((m_EditDelegate != null))
            {
                m_EditDelegate(strEdit);
                return;
            }
        }

        /// <summary>
        /// Raise the custom DrawPicture delegate event
        /// </summary>
        /// <param name="strPicture">strPicture</param>
        public void DrawPicture( string strPicture)
        {
            if ((m_DrawPictureDelegate != null))
            {
                m_DrawPictureDelegate(strPicture);
                return;
            }
        }

        /// <summary>
        /// Raise the custom UnlockPiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        public void UnlockPiece( int nID)
        {
            if ((m_UnlockPieceDelegate != null))
            {
                m_UnlockPieceDelegate(nID);
                return;
            }
        }

        /// <summary>
        /// Raise the custom LockPiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        public void LockPiece( int nID)
        {
            if ((m_LockPieceDelegate != null))
            {
                m_LockPieceDelegate(nID);
                return;
            }
        }

        /// <summary>
        /// Raise the custom TransformPiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        /// <param name="cxOffset">cxOffset</param>
        /// <param name="cyOffset">cyOffset</param>
        /// <param name="cxSize">cxSize</param>
        /// <param name="cySize">cySize</param>
        public void TransformPiece( int nID,  short cxOffset,  short cyOffset,  short cxSize,  short cySize)
        {
            // Unlike MovePiece, TransformPiece carries four short values after the int argument;
            // changing the handler type would break the match with the interface signature.
            if ((m_TransformPieceDelegate != null))
            {
                m_TransformPieceDelegate(nID, cxOffset, cyOffset, cxSize, cySize);
                return;
            }
        }

        /// <summary>
        /// Raise the custom Undo delegate event
        /// </summary>
        public void Undo()
        {
            // Undo and Redo carry no arguments, so the handler only learns that the step happened,
            // not what it changed.
            if ((m_UndoDelegate != null))
            {
                m_UndoDelegate();
                return;
            }
        }

        /// <summary>
        /// Raise the custom SelectPiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        public void SelectPiece( int nID)
        {
            if ((m_SelectPieceDelegate != null))
            {
                m_SelectPieceDelegate(nID);
                return;
            }
        }

        /// <summary>
        /// Raise the custom Redo delegate event
        /// </summary>
        public void Redo()
        {
            if ((m_RedoDelegate != null))
            {
                m_RedoDelegate();
                return;
            }
        }

        /// <summary>
        /// Raise the custom MovePiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        /// <param name="cxOffset">cxOffset</param>
        /// <param name="cyOffset">cyOffset</param>
        public void MovePiece( int nID,  short cxOffset,  short cyOffset)
        {
            // MovePiece and DragMarkPointer share the same argument shape, an int followed by two
            // shorts, but they use separate handler fields.
            if ((m_MovePieceDelegate != null))
            {
                m_MovePieceDelegate(nID, cxOffset, cyOffset);
                return;
            }
        }

        /// <summary>
        /// Raise the custom MouseUp delegate event
        /// </summary>
        /// <param name="Button">Button</param>
        /// <param name="Shift">Shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void MouseUp( short Button,  short Shift,  int x,  int y)
        {
            // MouseUp and MouseDown pass two shorts first and two ints after, the reverse of the
            // order seen in MovePiece.
            if ((m_MouseUpDelegate != null))
            {
                m_MouseUpDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Raise the custom MouseDown delegate event
        /// </summary>
        /// <param name="Button">Button</param>
        /// <param name="Shift">Shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public void MouseDown( short Button,  short Shift,  int x,  int y)
        {
            if ((m_MouseDownDelegate != null))
            {
                m_MouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Raise the custom DrawPiece delegate event
        /// </summary>
        /// <param name="pszPiece">pszPiece</param>
        public void DrawPiece( string pszPiece)
        {
            if ((m_DrawPieceDelegate != null))
            {
                m_DrawPieceDelegate(pszPiece);
                return;
            }
        }

        /// <summary>
        /// Raise the custom DeletePiece delegate event
        /// </summary>
        /// <param name="nID">nID</param>
        public void DeletePiece( int nID)
        {
            if ((m_DeletePieceDelegate != null))
            {
                m_DeletePieceDelegate(nID);
                return;
            }
        }

        /// <summary>
        /// Raise the custom CollectPieces delegate event
        /// </summary>
        /// <param name="pszPieces">pszPieces</param>
        public void CollectPieces( string pszPieces)
        {
            // CollectPieces reports through a single string; any splitting or parsing of it is up
            // to the handler.
            if ((m_CollectPiecesDelegate != null))
            {
                m_CollectPiecesDelegate(pszPieces);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; it is then advised to the
        /// board's connection point, and the cookie it gets back is what later breaks the
        /// connection.
        /// </summary>
        internal _IKnComBoardEvents_SinkHelper()
        {
            // Zero means no connection has been made yet; a real cookie replaces it once the sink
            // is advised, and it must be kept until the connection is broken.
            this.m_dwCookie = 0;
            // All callbacks start unattached, so every event method below falls through and
            // ignores the notification until a handler is combined into its field.
            this.m_ExpandRatioDelegate = null;
            // Each field is a multicast delegate, so several handlers can be chained on one event;
            // removing the last one returns the field to null and the event is ignored again.
            this.m_DragIndicatePointerDelegate = null;
            this.m_DragMarkPointerDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_ChangeTextDelegate = null;
            this.m_SetObjectRectsDelegate = null;
            this.m_EditDelegate = null;
            this.m_DrawPictureDelegate = null;
            this.m_UnlockPieceDelegate = null;
            this.m_LockPieceDelegate = null;
            this.m_TransformPieceDelegate = null;
            this.m_UndoDelegate = null;
            this.m_SelectPieceDelegate = null;
            this.m_RedoDelegate = null;
            this.m_MovePieceDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_DrawPieceDelegate = null;
            this.m_DeletePieceDelegate = null;
            this.m_CollectPiecesDelegate = null;
        }
    }
}
