#pragma warning disable CS1591

namespace KnComBoardLIB
{
    
    
    /// <summary>
    /// TypeLibTypeFlags 4160 is FDispatchable (4096) plus FDual (64). No InterfaceTypeAttribute is
    /// given, so the interface is treated as dual. Early-bound calls use vtable slots taken from
    /// the order of the methods below, and the DispIds serve only IDispatch callers. Reordering,
    /// inserting or removing a method shifts every later slot and sends calls to the wrong native
    /// function.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("47D65FBC-F81F-4AFE-8F07-FBCCFC880AE9")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKnDispatchPage
    {
        
        /// <summary>
        /// An IntPtr is passed by value as a pointer-sized integer, with no marshaling, reference
        /// counting or lifetime tracking. The caller alone keeps alive whatever it points to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPage([System.Runtime.InteropServices.InAttribute()] System.IntPtr pPage);
        
        /// <summary>
        /// DispId 3 sits between 1 and 5. Gaps in the DispIds are harmless: late-bound callers look
        /// each id up through IDispatch, and early-bound callers never use the ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCtrl([System.Runtime.InteropServices.InAttribute()] System.IntPtr pCtrl);
        
        /// <summary>
        /// No PreserveSig is set, so the COM HRESULT is never returned. A failing HRESULT is raised
        /// as an exception, and the int seen here is the native out-retval value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPieceID([System.Runtime.InteropServices.InAttribute()] int nNo);
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string. A null BSTR comes back as
        /// null, not as an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SavePieces();
        
        /// <summary>
        /// [In] means the string travels only to the native side. A null string arrives as a null
        /// BSTR, and nothing the native side writes into the buffer comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPieces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPieces);
        
        /// <summary>
        /// Takes no arguments. Like every member here, it throws on a failing HRESULT instead of
        /// returning a status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// No DispId 10 or 11 is declared, yet DrawPiece still takes the vtable slot right after
        /// Clear, because slot order follows declaration order alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawPiece([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPiece);
        
        /// <summary>
        /// Both arguments are [In] BSTRs passed in declaration order, pszPicture first. Swapping
        /// them in this declaration would swap them on the native side without any error, since
        /// both have the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawPicture(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPicture, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszFileName);
        
        /// <summary>
        /// Same signature as SavePieces but a separate native method with its own slot and DispId
        /// 14. Calling one in place of the other gives no type error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SavePiecesEx();
        
        /// <summary>
        /// Last slot of the interface. New members can only be appended after it without moving the
        /// existing slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPiecesEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPieces);
    }
    
    /// <summary>
    /// Uses the same 4160 flags and default dual layout as IKnDispatchPage, so its vtable order is
    /// fixed the same way. A piece's data, shape and style travel as three separate string get/set
    /// pairs, plus a visibility query.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("B63E0039-A4D4-435D-BBF9-CFEC8672DE2D")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKnDispatchPiece
    {

        /// <summary>
        /// Raw pointer again: an IntPtr involves no marshaling and no ownership transfer, so the
        /// caller manages whatever it refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPiece([System.Runtime.InteropServices.InAttribute()] System.IntPtr pPiece);
        
        /// <summary>
        /// Each get/set pair sits at consecutive DispIds (12/13, 14/15, 16/17) and in adjacent
        /// slots. Each getter's BSTR is converted to a managed string, so null comes back for a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetData();
        
        /// <summary>
        /// [In] BSTR: the native side receives the text but cannot hand changes back through this
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);
        
        /// <summary>
        /// Declared between SetData and SetShapeData, so moving it would shift the slots of both
        /// neighbours.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetShapeData();
        
        /// <summary>
        /// The string goes in as an [In] BSTR, like SetData and SetStyleData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetShapeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strShape);
        
        /// <summary>
        /// Returns a managed string converted from the native BSTR, the same way as GetData and
        /// GetShapeData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetStyleData();
        
        /// <summary>
        /// Setter of the third pair, at DispId 17 right after its getter at 16.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStyleData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStyle);
        
        /// <summary>
        /// In a COM interop signature, bool defaults to VARIANT_BOOL. A native VARIANT_TRUE (-1)
        /// reads as true and 0 reads as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsVisible();
    }
    
    /// <summary>
    /// The page object that IKnComBoard.get_Pages returns. PageClass implements it beside
    /// IKnDispatchPage; BackPicture is a file name, drawn behind the pieces as BackPictureMode says.
    /// </summary>
    public interface Page
    {
        /// <summary>
        /// Carries none of the DispId, MarshalAs or InternalCall attributes of the IKnDispatchPage
        /// member of the same name. PageClass satisfies both declarations with its one extern
        /// SavePieces, by implicit interface implementation.
        /// </summary>
        string SavePieces();

        /// <summary>
        /// Matches IKnDispatchPage.LoadPieces by name and signature, so the same PageClass method
        /// serves both interfaces.
        /// </summary>
        void LoadPieces(string strPieces);

        /// <summary>
        /// Also shared with IKnDispatchPage.Clear through the single PageClass member.
        /// </summary>
        void Clear();

        /// <summary>
        /// Enum-typed, so it crosses COM as the enum's underlying integer. Casting any integer to
        /// BackPictureMode passes through unchecked on the managed side.
        /// </summary>
        KnComBoardLIB.BackPictureMode BackPictureMode { get; set; }

        /// <summary>
        /// Get and set map to separate accessor calls on PageClass, each marked InternalCall.
        /// </summary>
        string BackPicture { get; set; }
    }

    /// <summary>
    /// The piece object that the IKnComBoard.Pieces indexer returns. PieceClass implements it
    /// beside IKnDispatchPiece. The colours are OLE_COLOR values.
    /// </summary>
    public interface Piece
    {
        /// <summary>
        /// short limits the value to -32768..32767. An unchecked cast from a larger int wraps, so
        /// 40000 becomes 40000 - 65536 = -25536; range-check before casting.
        /// </summary>
        short LineWidth { get; set; }

        /// <summary>
        /// A plain short rather than an enum, so no managed check limits which style numbers can be
        /// assigned.
        /// </summary>
        short HatchStyle { get; set; }

        /// <summary>
        /// Also a plain short, with the same range and wrap-around on cast as LineWidth.
        /// </summary>
        short LineStyle { get; set; }

        /// <summary>
        /// Enum-typed like BackPictureMode: the underlying integer is what crosses to the object.
        /// </summary>
        KnComBoardLIB.ComBoardLineTip LineStartTip { get; set; }

        /// <summary>
        /// Independent of LineStartTip: each end of a line takes its own ComBoardLineTip value.
        /// </summary>
        KnComBoardLIB.ComBoardLineTip LineEndTip { get; set; }

        bool BodyTransparent { get; set; }

        /// <summary>
        /// uint holds the 32-bit colour unsigned, so 0xFFFFFFFF reads as 4294967295 here, not as
        /// the -1 an int would show.
        /// </summary>
        uint LineColor { get; set; }

        /// <summary>
        /// Same 32-bit unsigned layout as LineColor.
        /// </summary>
        uint BodyColor { get; set; }

        uint HatchColor { get; set; }
    }
    
    /// <summary>
    /// The Guid is the CLSID. Writing new PageClass() asks COM to create the object with that
    /// CLSID, and it throws COMException if no class is registered for it. ClassInterfaceType.None
    /// generates no class interface, so callers reach the object only through the interfaces listed
    /// here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3C96A3F9-E930-46A0-9D28-16035282F88B")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class PageClass : IKnDispatchPage, KnComBoardLIB.Page
    {
        
        /// <summary>
        /// Has no body. InternalCall lets the runtime forward the call to the COM object through
        /// the interface member it implements, with the same DispId as the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPage([System.Runtime.InteropServices.InAttribute()] System.IntPtr pPage);
        
        /// <summary>
        /// The raw pointer is passed as-is, exactly as in SetPage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCtrl([System.Runtime.InteropServices.InAttribute()] System.IntPtr pCtrl);
        
        /// <summary>
        /// No PreserveSig here either, so a failing HRESULT throws and the int is the native
        /// retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPieceID([System.Runtime.InteropServices.InAttribute()] int nNo);
        
        /// <summary>
        /// virtual lets a managed subclass override this member, but the override then no longer
        /// reaches the COM object unless it calls base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SavePieces();
        
        /// <summary>
        /// A single method implements both IKnDispatchPage.LoadPieces and Page.LoadPieces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPieces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPieces);
        
        /// <summary>
        /// Also implements Clear for both IKnDispatchPage and Page.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The int result is the native retval; failure arrives as an exception, not as a special
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawPiece([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPiece);
        
        /// <summary>
        /// The parameter order must stay the same as in IKnDispatchPage.DrawPicture, because the
        /// class member implements that declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawPicture(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPicture, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszFileName);
        
        /// <summary>
        /// Implements IKnDispatchPage.SavePiecesEx only; Page declares no Ex variant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SavePiecesEx();
        
        /// <summary>
        /// Implements IKnDispatchPage.LoadPiecesEx, the last slot of that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPiecesEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPieces);
        
        /// <summary>
        /// Has no DispId, unlike the methods above. It implements Page.BackPictureMode, and each
        /// accessor below is its own InternalCall.
        /// </summary>
        public virtual extern KnComBoardLIB.BackPictureMode BackPictureMode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// No MarshalAs is given, so the default string marshaling for COM interop applies, which
        /// is BSTR.
        /// </summary>
        public virtual extern string BackPicture
        {
            // A read is one native call returning the current value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A write is a separate native call; the getter is not invoked first.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// As with PageClass, the Guid is the CLSID used on construction. It implements
    /// IKnDispatchPiece's eight methods and Piece's nine properties with extern members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EFC74211-BABA-4785-9FF2-579E912B2B35")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class PieceClass : IKnDispatchPiece, KnComBoardLIB.Piece
    {
        
        /// <summary>
        /// Takes an IntPtr with no marshaling; the caller keeps whatever it points to alive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPiece([System.Runtime.InteropServices.InAttribute()] System.IntPtr pPiece);
        
        /// <summary>
        /// The BSTR result becomes a managed string, or null for a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetData();
        
        /// <summary>
        /// Sends the string to the native side as an [In] BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);
        
        /// <summary>
        /// Same marshaling as GetData, at the next DispId pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetShapeData();
        
        /// <summary>
        /// Input-only BSTR, matching IKnDispatchPiece.SetShapeData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetShapeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strShape);
        
        /// <summary>
        /// Getter of the style pair, DispId 16.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStyleData();
        
        /// <summary>
        /// Setter of the style pair, DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStyleData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStyle);
        
        /// <summary>
        /// Gets the same VARIANT_BOOL conversion to true or false as IKnDispatchPiece.IsVisible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisible();
        
        /// <summary>
        /// Each property here has a get and a set accessor marked InternalCall, so a read and a
        /// write are two separate native calls.
        /// </summary>
        public virtual extern short LineWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Values outside what the native side accepts are not caught here; any short passes
        /// through.
        /// </summary>
        public virtual extern short HatchStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same short range and wrap-around on cast as LineWidth.
        /// </summary>
        public virtual extern short LineStyle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An enum travels as its underlying integer, with no managed range check.
        /// </summary>
        public virtual extern KnComBoardLIB.ComBoardLineTip LineStartTip
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Set independently of LineStartTip.
        /// </summary>
        public virtual extern KnComBoardLIB.ComBoardLineTip LineEndTip
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Implements Piece.BodyTransparent through separate get and set native calls.
        /// </summary>
        public virtual extern bool BodyTransparent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-modify-write of a colour, e.g. LineColor = LineColor &amp; 0xFFFFFF00, costs one
        /// get call and one set call across COM.
        /// </summary>
        public virtual extern uint LineColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same unsigned 32-bit handling as LineColor.
        /// </summary>
        public virtual extern uint BodyColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same unsigned 32-bit handling as LineColor and BodyColor.
        /// </summary>
        public virtual extern uint HatchColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// TypeLibTypeFlags 4096 is FDispatchable alone, and InterfaceIsIDispatch makes this a pure
    /// dispinterface. The native side calls each method through IDispatch::Invoke by DispId, so the
    /// DispIds, not the method order, must stay as they are; changing one stops that event reaching
    /// its method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("60119311-620B-42B9-AF44-B20DC9B35E0A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IKnComBoardEvents
    {
        
        /// <summary>
        /// The BSTR argument arrives as a newly converted managed string, so a handler may keep it
        /// after returning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollectPieces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPieces);
        
        /// <summary>
        /// nID is a 32-bit int. The same int type is used for every id argument in this interface
        /// and in the delegates below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePiece([System.Runtime.InteropServices.InAttribute()] int nID);
        
        /// <summary>
        /// Shares its name with IKnDispatchPage.DrawPiece but is a separate event, with DispId 3
        /// and no return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawPiece([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPiece);
        
        /// <summary>
        /// -605 is the standard DISPID_MOUSEDOWN stock event id. The stdole OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases mark x and y as pixel coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown(
                    [System.Runtime.InteropServices.InAttribute()] short Button, 
                    [System.Runtime.InteropServices.InAttribute()] short Shift, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// -607 is the standard DISPID_MOUSEUP stock event id. The parameters match MouseDown
        /// exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp(
                    [System.Runtime.InteropServices.InAttribute()] short Button, 
                    [System.Runtime.InteropServices.InAttribute()] short Shift, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// The offsets are short, so one event can report at most 32767 in either direction, down
        /// to -32768.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MovePiece([System.Runtime.InteropServices.InAttribute()] int nID, [System.Runtime.InteropServices.InAttribute()] short cxOffset, [System.Runtime.InteropServices.InAttribute()] short cyOffset);
        
        /// <summary>
        /// Carries no arguments, so the event itself tells a handler nothing about what was redone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Redo();
        
        /// <summary>
        /// No DispId 9 is declared between 8 and 10. Invoke matches by id, so the gap does not
        /// disturb the other events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectPiece([System.Runtime.InteropServices.InAttribute()] int nID);
        
        /// <summary>
        /// Counterpart to Redo at DispId 7; both take no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Undo();
        
        /// <summary>
        /// After the id come four shorts: an offset (cxOffset, cyOffset) and a size (cxSize,
        /// cySize). As with MovePiece, each is limited to -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformPiece(
                    [System.Runtime.InteropServices.InAttribute()] int nID, 
                    [System.Runtime.InteropServices.InAttribute()] short cxOffset, 
                    [System.Runtime.InteropServices.InAttribute()] short cyOffset, 
                    [System.Runtime.InteropServices.InAttribute()] short cxSize, 
                    [System.Runtime.InteropServices.InAttribute()] short cySize);
        
        /// <summary>
        /// Takes only the id; the lock state is implied by whether LockPiece or UnlockPiece fires.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockPiece([System.Runtime.InteropServices.InAttribute()] int nID);
        
        /// <summary>
        /// Same single-id shape as LockPiece, at the next DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockPiece([System.Runtime.InteropServices.InAttribute()] int nID);
        
        /// <summary>
        /// Takes one BSTR, unlike the two-string IKnDispatchPage.DrawPicture method of the same
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPicture);
        
        /// <summary>
        /// A single BSTR argument, turned into a managed string for the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Edit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEdit);
        
        /// <summary>
        /// Four int edges rather than a RECT structure, in left, top, right, bottom order. Width is
        /// right - left, so left 10 and right 110 give 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetObjectRects(
                    [System.Runtime.InteropServices.InAttribute()] int left, 
                    [System.Runtime.InteropServices.InAttribute()] int top, 
                    [System.Runtime.InteropServices.InAttribute()] int right, 
                    [System.Runtime.InteropServices.InAttribute()] int bottom);
        
        /// <summary>
        /// The only event that carries both an id and a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeText(
                    [System.Runtime.InteropServices.InAttribute()] int nID, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszText);
        
        /// <summary>
        /// Two int positions, wider than the short coordinates of the drag events below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scroll([System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top);
        
        /// <summary>
        /// Same id-plus-short-offset shape as MovePiece, but the two events have distinct delegate
        /// types. One method can handle both only through two delegate instances.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragMarkPointer([System.Runtime.InteropServices.InAttribute()] int nID, [System.Runtime.InteropServices.InAttribute()] short cxOffset, [System.Runtime.InteropServices.InAttribute()] short cyOffset);
        
        /// <summary>
        /// x and y here are short and carry no pixel alias, unlike the int coordinates of MouseDown
        /// and MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragIndicatePointer([System.Runtime.InteropServices.InAttribute()] short x, [System.Runtime.InteropServices.InAttribute()] short y);
        
        /// <summary>
        /// Its single argument is a short, so ratio stays within -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExpandRatio([System.Runtime.InteropServices.InAttribute()] short ratio);
    }

    /// <summary>
    /// The managed face of the board's events, implemented by _IKnComBoardEvents_EventProvider:
    /// each add_ method advises one sink that hands the event to the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IKnComBoardEvents_Event
    {
        /// <summary>
        /// Each add_ method takes the delegate type named after the same event. A handler with the
        /// wrong parameter list therefore fails at compile time, not at the COM boundary.
        /// </summary>
        void add_SelectPiece(_IKnComBoardEvents_SelectPieceEventHandler handler);

        /// <summary>
        /// The handler receives DrawPiece's BSTR as a managed string.
        /// </summary>
        void add_DrawPiece(_IKnComBoardEvents_DrawPieceEventHandler handler);

        /// <summary>
        /// Takes a parameterless handler, matching the argument-free Redo event.
        /// </summary>
        void add_Redo(_IKnComBoardEvents_RedoEventHandler handler);

        /// <summary>
        /// Also takes a parameterless handler, for the argument-free Undo event.
        /// </summary>
        void add_Undo(_IKnComBoardEvents_UndoEventHandler handler);

        /// <summary>
        /// The handler gets the CollectPieces string argument unchanged in type.
        /// </summary>
        void add_CollectPieces(_IKnComBoardEvents_CollectPiecesEventHandler handler);

        /// <summary>
        /// The handler receives short x and y, as the event declares them.
        /// </summary>
        void add_DragIndicatePointer(_IKnComBoardEvents_DragIndicatePointerEventHandler handler);

        /// <summary>
        /// The handler receives the int id of the DeletePiece event.
        /// </summary>
        void add_DeletePiece(_IKnComBoardEvents_DeletePieceEventHandler handler);

        /// <summary>
        /// The handler takes (nID, cxOffset, cyOffset) in the event's order.
        /// </summary>
        void add_DragMarkPointer(_IKnComBoardEvents_DragMarkPointerEventHandler handler);

        /// <summary>
        /// Same parameter shape as add_DragMarkPointer, but a different delegate type.
        /// </summary>
        void add_MovePiece(_IKnComBoardEvents_MovePieceEventHandler handler);

        /// <summary>
        /// The handler takes the id first, then the string.
        /// </summary>
        void add_ChangeText(_IKnComBoardEvents_ChangeTextEventHandler handler);

        /// <summary>
        /// The handler takes five arguments in the order of the TransformPiece event.
        /// </summary>
        void add_TransformPiece(_IKnComBoardEvents_TransformPieceEventHandler handler);

        /// <summary>
        /// The handler takes the single short ratio.
        /// </summary>
        void add_ExpandRatio(_IKnComBoardEvents_ExpandRatioEventHandler handler);

        /// <summary>
        /// The handler takes the two int positions, left then top.
        /// </summary>
        void add_Scroll(_IKnComBoardEvents_ScrollEventHandler handler);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM, so it exists only for managed
    /// subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_ChangeTextEventHandler(
                [System.Runtime.InteropServices.In()] int nID, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszText);
    
    /// <summary>
    /// The parameters mirror the CollectPieces event one to one. MarshalAs(BStr) spells out the
    /// same string marshaling as the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_CollectPiecesEventHandler(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPieces);
    
    /// <summary>
    /// Receives the same nID that the DeletePiece event carries.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_DeletePieceEventHandler([System.Runtime.InteropServices.In()] int nID);

    /// <summary>
    /// short x and y, as in the event; widening them to int in a handler loses nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_DragIndicatePointerEventHandler(
                [System.Runtime.InteropServices.In()] short x, 
                [System.Runtime.InteropServices.In()] short y);
    
    /// <summary>
    /// Parameter types and order match the DragMarkPointer event: int id, then two short offsets.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_DragMarkPointerEventHandler(
                [System.Runtime.InteropServices.In()] int nID, 
                [System.Runtime.InteropServices.In()] short cxOffset, 
                [System.Runtime.InteropServices.In()] short cyOffset);
    
    /// <summary>
    /// A single BSTR argument, like the DrawPicture event rather than the two-string method of the
    /// same name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_DrawPictureEventHandler(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPicture);

    /// <summary>
    /// Matches the DrawPiece event's one string argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_DrawPieceEventHandler(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszPiece);

    /// <summary>
    /// Matches the Edit event's one string argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_EditEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEdit);

    /// <summary>
    /// A single short argument, range -32768..32767.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_ExpandRatioEventHandler([System.Runtime.InteropServices.In()] short ratio);
    
    /// <summary>
    /// Takes the int id of the LockPiece event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_LockPieceEventHandler([System.Runtime.InteropServices.In()] int nID);
    
    /// <summary>
    /// Keeps the ComAliasName pixel annotations of the event's x and y. On a managed delegate they
    /// only describe the values and do not change marshaling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_MouseDownEventHandler(
                [System.Runtime.InteropServices.In()] short Button, 
                [System.Runtime.InteropServices.In()] short Shift, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// Same shape as the MouseDown delegate but a separate type, so instances of one cannot be
    /// assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_MouseUpEventHandler(
                [System.Runtime.InteropServices.In()] short Button, 
                [System.Runtime.InteropServices.In()] short Shift, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
               
    /// <summary>
    /// int id and two short offsets, the same shape as the DragMarkPointer delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_MovePieceEventHandler(
                [System.Runtime.InteropServices.In()] int nID, 
                [System.Runtime.InteropServices.In()] short cxOffset, 
                [System.Runtime.InteropServices.In()] short cyOffset);
    
    /// <summary>
    /// Has no parameters, so any parameterless void method can be bound to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_RedoEventHandler();

    /// <summary>
    /// Two int positions in left, top order, as in the Scroll event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_ScrollEventHandler(
                [System.Runtime.InteropServices.In()] int left, 
                [System.Runtime.InteropServices.In()] int top);
    
    /// <summary>
    /// Takes the int id of the SelectPiece event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_SelectPieceEventHandler([System.Runtime.InteropServices.In()] int nID);
    
    /// <summary>
    /// Four int edges in the event's order; width and height are right - left and bottom - top.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_SetObjectRectsEventHandler(
                [System.Runtime.InteropServices.In()] int left, 
                [System.Runtime.InteropServices.In()] int top, 
                [System.Runtime.InteropServices.In()] int right, 
                [System.Runtime.InteropServices.In()] int bottom);

    /// <summary>
    /// Five parameters in the event's order: an id, two offsets, then two sizes. Mixing up the
    /// order in a handler still compiles, because four of the five are short.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_TransformPieceEventHandler(
                [System.Runtime.InteropServices.In()] int nID, 
                [System.Runtime.InteropServices.In()] short cxOffset, 
                [System.Runtime.InteropServices.In()] short cyOffset, 
                [System.Runtime.InteropServices.In()] short cxSize, 
                [System.Runtime.InteropServices.In()] short cySize);
    
    /// <summary>
    /// Parameterless, mirroring the Undo event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_UndoEventHandler();
    
    /// <summary>
    /// Same int-id shape as the LockPiece, DeletePiece and SelectPiece delegates, but a distinct
    /// type. A delegate of one cannot be assigned to another without wrapping.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKnComBoardEvents_UnlockPieceEventHandler([System.Runtime.InteropServices.In()] int nID);
}

#pragma warning restore CS1591
