/*
 * Declares the managed side of a native COM control's dual interface (it carries the stock
 * BackColor, ForeColor and AboutBox dispatch IDs), so .NET code can drive the control through a
 * runtime-callable wrapper; no managed implementation exists. Each call passes through the CLR
 * interop layer. That layer marshals strings as BSTR, bool as VARIANT_BOOL, colours as 32-bit
 * OLE_COLOR values, and pieces, pages and fonts as interface pointers, then turns a failing
 * HRESULT into a managed exception. Early-bound calls reach the native code through vtable slots
 * set by the order in which members are declared, while late-bound callers use the DispId on each
 * member. Both must keep matching the control's type library. All members read or change state
 * held inside the one native object: piece drawing settings, pieces and pages addressed by integer
 * IDs, selection and mark state, undo history, view, scroll and cursor positions, and event
 * switches.
 */
namespace KnComBoardLIB
{


    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to IKnComBoard; if it differs from what the native object answers to, the cast throws
    /// InvalidCastException. TypeLibType 4160 is TypeLibTypeFlags.FDual (64) plus FDispatchable
    /// (4096). With ComImport and no InterfaceType attribute, the runtime treats the interface as
    /// dual and binds calls through the vtable, so members must stay in this exact order;
    /// inserting, removing or reordering any member or accessor shifts every later slot and sends
    /// calls to the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("DAAF5398-D025-4A50-BCA0-E06ED3DF114A")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKnComBoard
    {
        
        /// <summary>
        /// DISPID -501 is the standard OLE DISPID_BACKCOLOR, so containers that set the stock
        /// background colour by ID reach this property. The uint holds an OLE_COLOR: when the high
        /// byte is 0, the low three bytes are 0x00BBGGRR, so pure red RGB(255,0,0) is 0x000000FF =
        /// 255 and pure blue is 0x00FF0000 = 16711680. Converting a System.Drawing.Color needs
        /// ColorTranslator.ToOle rather than ToArgb, because ToArgb puts alpha in the high byte and
        /// red in bits 16 to 23.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-501)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor
        {
            // Each accessor repeats the property's DISPID and takes its own vtable slot; after the
            // seven IUnknown and IDispatch methods that a dual interface starts with, this getter
            // is slot 7 counting from zero. InternalCall means the runtime supplies the body and
            // forwards the call to the native method.
            [global::System.Runtime.InteropServices.DispIdAttribute(-501)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // With no PreserveSig, the native setter's HRESULT is checked by the interop layer,
            // and a failure code is thrown as a COMException or a mapped exception type instead of
            // being returned; [In] marks the value as travelling only into the control.
            [global::System.Runtime.InteropServices.DispIdAttribute(-501)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// DISPID -513 is the standard OLE DISPID_FORECOLOR, used by containers to set the stock
        /// foreground colour. It uses the same OLE_COLOR encoding as BackColor, so green
        /// RGB(0,128,0) is 0x00008000 = 32768.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-513)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(-513)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(-513)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Enum values are marshaled as their underlying integer, so a value cast from an integer
        /// that names no member of ComBoardLineStyle still reaches the control; the interop layer
        /// does no range check, and the control decides what to do with it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        KnComBoardLIB.ComBoardLineStyle PieceLineStyle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PieceLineWidth is a 16-bit signed value with range -32768 to 32767. Assigning from an
        /// int needs an explicit cast, and in an unchecked context 40000 becomes 40000 - 65536 =
        /// -25536 before the control ever sees it, so callers computing widths as int should clamp
        /// first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        short PieceLineWidth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Late-bound callers read and write this property with the same DISPID 3, choosing
        /// DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT in IDispatch::Invoke; early-bound callers
        /// use the two separate vtable slots of the getter and setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        KnComBoardLIB.ComBoardToolType PieceToolType
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ClearBoard neither takes nor returns data, so its only observable result at the interop
        /// layer is the HRESULT; a failure code becomes an exception and a success returns
        /// normally.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearBoard();
        
        /// <summary>
        /// The string is converted to a BSTR (length-prefixed UTF-16) for the call. The int result
        /// is the method's [out, retval] parameter in the native signature, because without
        /// PreserveSig the HRESULT is consumed by the runtime; the format of pszPieces is defined
        /// by the control alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CollectPieces(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszPieces);

        
        /// <summary>
        /// nID is a 32-bit int, the same type as the nID keys taken by MovePiece, IsSelectPiece,
        /// IsMarkPiece, ChangeOrderPiece, TransformPiece, ChangeText and the Pieces indexer. What
        /// happens for an ID that names no piece is up to the control; any failing HRESULT arrives
        /// as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID);

        
        /// <summary>
        /// The mark state is exposed as a separate getter and setter method pair, GetMarkPiece at
        /// DISPID 15 and MarkPiece at DISPID 16, rather than as one property. Late-bound callers
        /// therefore invoke both as methods, and each has its own vtable slot in this order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetMarkPiece();
        
        /// <summary>
        /// nIDNew is passed in only; the single-ID query for the same state is IsMarkPiece at
        /// DISPID 44, which takes an ID and returns a bool instead of an ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nIDNew);
        
        /// <summary>
        /// This follows the same method-pair pattern as GetMarkPiece and MarkPiece, with
        /// GetSelectPiece at DISPID 17 and SelectPiece at DISPID 18; IsSelectPiece at DISPID 43
        /// answers for one given ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSelectPiece();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nIDNew);

        
        /// <summary>
        /// The offsets are 16-bit shorts, so an int delta must be cast. For example, shifting right
        /// by 25 and up by 10 passes (short)25 and (short)-10, while an unchecked cast of 33000
        /// wraps to 33000 - 65536 = -32536 and moves the wrong way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MovePiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cxOffset, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cyOffset);

        
        /// <summary>
        /// Redo and Undo return nothing beyond their HRESULT. The hidden get-only CanUndo (DISPID
        /// 96) and CanRedo (DISPID 97) let a caller check first, and UndoCount (DISPID 45) is a
        /// separate read-write short.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Redo();

        
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Undo();

        
        /// <summary>
        /// The BSTR argument carries a piece description whose format is defined by the control,
        /// and the int result comes from the native [out, retval] parameter. The same string-in,
        /// int-out shape is shared with CollectPieces and DrawPicture.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszPiece);
        
        /// <summary>
        /// The uint type lets OLE_COLOR values whose high byte is 0x80 fit without going negative:
        /// 0x80000005 selects system colour index 5 and equals 2147483653, which is above
        /// int.MaxValue (2147483647).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PieceHatchColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(28)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(28)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Like the other enum-typed properties here, both accessors marshal ComBoardHatchStyle as
        /// its underlying integer and share DISPID 29.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        KnComBoardLIB.ComBoardHatchStyle PieceHatchStyle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(29)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(29)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This uses the same OLE_COLOR encoding as BackColor: yellow RGB(255,255,0) is 0x0000FFFF
        /// = 65535, with red in the lowest byte.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PieceLineColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(30)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(30)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The DISPID here is 41, well past 30 of PieceLineColor; the DispId values, not their
        /// declaration order, are what late-bound callers depend on, so they must match the type
        /// library even where they are not consecutive.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PieceBodyColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(41)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(41)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// ComBoardPieceTransparent is marshaled as its underlying integer in both directions; the
        /// getter returns whatever integer the control holds, even one that names no member of the
        /// enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        KnComBoardLIB.ComBoardPieceTransparent PieceBodyTransparent
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(42)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(42)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A C# bool in a COM interface is marshaled by default as VARIANT_BOOL, a 16-bit value
        /// where true is -1 (0xFFFF) and false is 0. On return, the runtime maps any nonzero value
        /// to true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSelectPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID);

        
        /// <summary>
        /// This shares the VARIANT_BOOL return marshaling of IsSelectPiece. The getter and setter
        /// methods for the same mark state are GetMarkPiece and MarkPiece.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMarkPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID);
        
        /// <summary>
        /// UndoCount is a read-write 16-bit short, so it holds at most 32767, and an int assigned
        /// to it must be cast; an unchecked (short)70000 becomes 70000 - 65536 = 4464.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        short UndoCount
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(45)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(45)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The second parameter is named number but typed ComBoardOrder, and it is passed as that
        /// enum's underlying integer. Neither nID nor the order value is validated by the interop
        /// layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeOrderPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID, 
            [global::System.Runtime.InteropServices.InAttribute()]
            KnComBoardLIB.ComBoardOrder number);

        
        /// <summary>
        /// All four values are 16-bit shorts passed in only. A call moving a piece by 5 and 5 and
        /// giving it a size of 300 by 200 sends (5, 5, 300, 200); any value above 32767 must be
        /// clamped before the cast, or it wraps negative.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformPiece(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cxOffset, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cyOffset, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cxSize, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short cySize);
        
        /// <summary>
        /// IndexerName renames the compiled accessor to get_Pieces, so COM and late-bound callers
        /// see a read-only parameterized property Pieces at DISPID 48, while C# callers write
        /// board[nID]. The returned Piece arrives wrapped in a runtime-callable wrapper that keeps
        /// the native piece alive until the wrapper is released by Marshal.ReleaseComObject or
        /// collected.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("Pieces")]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        KnComBoardLIB.Piece this[
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID
        ] {
            // MarshalAs Interface returns the piece as an interface pointer instead of a VARIANT.
            // There is no setter, so pieces are changed through the board's methods or the
            // returned Piece, not by assigning through the indexer.
            [global::System.Runtime.InteropServices.DispIdAttribute(48)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This uses the same OLE_COLOR encoding as the other colour properties; white
        /// RGB(255,255,255) is 0x00FFFFFF = 16777215 and black is 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BoardColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(49)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(49)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Both accessors carry TypeLibFunc 1024, which is TypeLibFuncFlags.FNonBrowsable. Property
        /// browsers leave Version out, but code can still read and write it through the same DISPID
        /// 53.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        int Version
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(53)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(53)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Boolean properties such as this one marshal as VARIANT_BOOL, so assigning true sends -1
        /// and false sends 0. Because DrawPictureEventValid and EditEventValid are plain read-write
        /// flags, their effect exists only inside the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        bool DrawPictureEventValid
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(54)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(54)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// EditEventValid follows the same VARIANT_BOOL get and set pattern at DISPID 55, next to
        /// DrawPictureEventValid at DISPID 54.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        bool EditEventValid
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(55)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(55)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Both strings are converted to BSTRs for the call and passed in only; the int result
        /// comes from the native [out, retval] parameter. The control interprets pszPicture and
        /// pszFileName in its own way, and the interop layer does not check either string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawPicture(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszPicture, 
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszFileName);

        
        /// <summary>
        /// Edit passes one BSTR in and returns nothing; a failing HRESULT is its only error signal
        /// and arrives as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Edit(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszEdit);
        
        /// <summary>
        /// SelectPage is a read-write int at DISPID 58. It is separate from the page-ID and
        /// page-number conversions done by GetPageID and GetPageNo.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        int SelectPage
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(58)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(58)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        
        /// <summary>
        /// C# cannot declare a named indexed property, so the getter of the parameterized property
        /// Pages appears as an ordinary method. SpecialName marks it as an accessor, and C# callers
        /// call get_Pages(iPageID) directly. The Page result is returned as an interface pointer
        /// wrapped in a runtime-callable wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        KnComBoardLIB.Page get_Pages(
            [global::System.Runtime.InteropServices.InAttribute()]
            int iPageID);
        
        /// <summary>
        /// PieceLineStartTip at DISPID 60 and PieceLineEndTip at DISPID 61 share the
        /// ComBoardLineTip enum. Each is marshaled as its underlying integer and set independently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        KnComBoardLIB.ComBoardLineTip PieceLineStartTip
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(60)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(60)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        KnComBoardLIB.ComBoardLineTip PieceLineEndTip
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(61)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(61)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DrawEdge and DrawPageNo are plain VARIANT_BOOL flags at DISPIDs 62 and 63. Edge
        /// appearance is set separately through EdgeStyle (DISPID 89) and EdgeColor (DISPID 90).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        bool DrawEdge
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(62)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(62)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        bool DrawPageNo
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(63)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(63)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DeletePage takes a page ID, not a page number, and returns an int through the native
        /// [out, retval] parameter; what that int holds is defined by the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeletePage(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nPageID);
        
        /// <summary>
        /// PageCount is get-only, so it fills a single vtable slot. Adding a setter here would
        /// insert a new slot and shift every member declared after it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        int PageCount
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(65)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        
        /// <summary>
        /// GetPageID takes the value named nPageNo, and GetPageNo at DISPID 67 takes nPageID. Both
        /// are plain int-in, int-out calls, so any range or existence check happens inside the
        /// control, not in the interop layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPageID(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nPageNo);

        
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPageNo(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nPageID);

        
        /// <summary>
        /// AddPage takes an nPageID and returns an int. ExistPage at DISPID 69 takes the same kind
        /// of ID and returns a VARIANT_BOOL that the runtime turns into a C# bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddPage(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nPageID);

        
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExistPage(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nPageID);
        
        /// <summary>
        /// TypeLibFunc 64 is TypeLibFuncFlags.FHidden. Tools that read the type library hide
        /// ViewLeft and the other members with this flag, but the members stay fully callable
        /// through both the vtable and IDispatch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        short ViewLeft
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(70)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(70)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        short ViewTop
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(71)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(71)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ViewLeft, ViewTop, ViewHeight and ViewWidth are 16-bit shorts, so a value computed as
        /// int, such as a client width of 40000, must be clamped before the cast, or it wraps to
        /// -25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        short ViewHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(72)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(72)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        short ViewWidth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(73)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(73)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// GetClientLeft and GetClientTop are hidden methods, not properties, so late-bound callers
        /// invoke them at DISPIDs 76 and 77 as methods; each returns a short from the native [out,
        /// retval] parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetClientLeft();

        
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetClientTop();
        
        /// <summary>
        /// ScrollLeftPos and ScrollTopPos are hidden read-write shorts at DISPIDs 78 and 79,
        /// limited to the range -32768 to 32767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        short ScrollLeftPos
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(78)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(78)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        short ScrollTopPos
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(79)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(79)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// EnablePieceTool is a plain VARIANT_BOOL switch; its effect on PieceToolType (DISPID 3)
        /// depends on the control, not on the interop layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        bool EnablePieceTool
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(80)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(80)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// WindowHandle is hidden and get-only and typed as a 32-bit int. Passing it to Win32
        /// interop APIs that expect a handle means wrapping it, for example in new
        /// IntPtr(board.WindowHandle).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        int WindowHandle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(81)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ChangeText takes a piece ID and a BSTR and returns nothing; the string is converted for
        /// the call, and a failing HRESULT is thrown as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeText(
            [global::System.Runtime.InteropServices.InAttribute()]
            int nID, 
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string pszText);
        
        /// <summary>
        /// Subclass and Unsubclass are hidden methods returning VARIANT_BOOL. A C# caller gets true
        /// for any nonzero native result and false for 0, and should check that result, since a
        /// false return is not turned into an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Subclass();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(86)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Unsubclass();
        
        /// <summary>
        /// WindowLessMode is a VARIANT_BOOL read-write switch at DISPID 87, next to the hidden
        /// Subclass and Unsubclass methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        bool WindowLessMode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(87)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(87)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DebugNIS is hidden with TypeLibFunc 64 on both accessors; it remains an ordinary
        /// read-write VARIANT_BOOL property for code that names it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        bool DebugNIS
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(88)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(88)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComBoardEdgeStyle is marshaled as its underlying integer, like the other enum
        /// properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        KnComBoardLIB.ComBoardEdgeStyle EdgeStyle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(89)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(89)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This uses the same OLE_COLOR encoding as the other colour properties; grey
        /// RGB(128,128,128) is 0x00808080 = 8421504.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint EdgeColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(90)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(90)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The font travels as a stdole.IFontDisp interface pointer in both directions. A
        /// System.Drawing.Font cannot be assigned directly and must first be converted into an OLE
        /// font object, and the getter returns a runtime-callable wrapper around the control's font
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp PieceTextFont
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(91)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(91)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            set;
        }
        
        /// <summary>
        /// ScaleMode is marshaled as its underlying integer. The control applies it to its own
        /// coordinates, and the short-typed positions and sizes elsewhere on this interface stay
        /// 16-bit whatever mode is chosen.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        KnComBoardLIB.ComBoardScaleMode ScaleMode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(92)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(92)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Refresh sits at DISPID 93, not at the stock DISPID_REFRESH value -550, so a container
        /// that invokes the stock refresh by its standard ID does not reach this method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// ScreenUpdating is a read-write VARIANT_BOOL. UserDrawing at DISPID 95 is get-only, so it
        /// can be read but not set through this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(94)]
        bool ScreenUpdating
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(94)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(94)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        bool UserDrawing
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(95)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CanUndo and CanRedo are hidden get-only flags. Reading them before calling Undo or Redo
        /// lets a caller skip a call instead of catching an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        bool CanUndo
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(96)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        bool CanRedo
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(97)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StrokeSkipCount and StrokeSkipTime are read-write shorts at DISPIDs 98 and 99. Like
        /// ScrollSkipTime at DISPID 114, each holds at most 32767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        short StrokeSkipCount
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(98)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(98)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        short StrokeSkipTime
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(99)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(99)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AddPicture passes newURL as a BSTR, newX and newY as 16-bit shorts, and bFixed as a
        /// VARIANT_BOOL. It returns a short through the native [out, retval] parameter, whose
        /// meaning is defined by the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short AddPicture(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string newURL, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short newX, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short newY, 
            [global::System.Runtime.InteropServices.InAttribute()]
            bool bFixed);

        
        /// <summary>
        /// SetCursor passes a BSTR file name and a short cursor kind and returns nothing; the
        /// control reads both, and any failure surfaces only as an exception from its HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCursor(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string newFileName, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short newCursorKind);
        
        /// <summary>
        /// ExpandRatio at DISPID 102 and ExpandToolRate at DISPID 107 are separate read-write
        /// shorts; setting one does not change the other at the interop layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        short ExpandRatio
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(102)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(102)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        
        /// <summary>
        /// AddMarkPointer has the same parameter shapes and short result as AddPicture: a BSTR, two
        /// 16-bit coordinates and a VARIANT_BOOL bFixed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short AddMarkPointer(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string newFileName, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short newX, 
            [global::System.Runtime.InteropServices.InAttribute()]
            short newY, 
            [global::System.Runtime.InteropServices.InAttribute()]
            bool bFixed);
        
        /// <summary>
        /// MarkPointerSamplingRate, IndicatePointerSamplingRate and ScrollSamplingRate are three
        /// independent read-write shorts at DISPIDs 104 to 106; any value is passed through to the
        /// control without a range check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        short MarkPointerSamplingRate
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        short IndicatePointerSamplingRate
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(105)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(105)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        short ScrollSamplingRate
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(106)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(106)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        short ExpandToolRate
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(107)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(107)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CursorPosX at DISPID 108 and CursorPosY at DISPID 109 are read-write shorts, so each
        /// coordinate is limited to the range -32768 to 32767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        short CursorPosX
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(108)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(108)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        short CursorPosY
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(109)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(109)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ExtraCursor is a hidden VARIANT_BOOL read-write property; ClearBoardExtra at DISPID 111
        /// is a separate void method with no parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        bool ExtraCursor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(110)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(110)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearBoardExtra();
        
        /// <summary>
        /// InternalScroll and DisableStrokeDoubleClick are hidden read-write VARIANT_BOOL switches
        /// at DISPIDs 112 and 113.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        bool InternalScroll
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(112)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(112)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        bool DisableStrokeDoubleClick
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(113)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(113)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ScrollSkipTime is a read-write short, separate from the ScrollSamplingRate property at
        /// DISPID 106.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        short ScrollSkipTime
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(114)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(114)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DISPID -552 is the standard OLE DISPID_ABOUTBOX, which containers invoke for a control's
        /// About command. This is the last vtable slot, so members added later must go after it to
        /// leave every existing slot where the native object expects it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
