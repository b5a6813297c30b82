/*
 * Enumerations that give fixed integer codes to a board control's settings: how a background
 * picture fits, edge and line styles, hatch fills, line tips, stacking order, piece transparency,
 * measurement units and the active tool. Every member has an explicit value, so casting to or from
 * int yields exactly these numbers whatever the declaration order.
 */
#region Designer generated code

namespace KnComBoardLIB {
    
    
    /// <summary>
    /// Enumerator BackPictureMode
    /// </summary>
    public enum BackPictureMode {
        
        /// <summary>
        /// Zero is the default for an uninitialised BackPictureMode field, so such a field reads as
        /// cbBackPictureClip.
        /// </summary>
        cbBackPictureClip = 0,
        
        cbBackPictureZoom = 1,
        
        cbBackPictureStretch = 2,
    }

    /// <summary>
    /// Enumerator ComBoardEdgeStyle
    /// </summary>
    public enum ComBoardEdgeStyle {
        
        cbEdge2D = 0,
        
        cbEdge3D = 1,
    }

    /// <summary>
    /// Enumerator ComBoardHatchStyle
    /// </summary>
    public enum ComBoardHatchStyle {
        
        /// <summary>
        /// Zero is the default here too, so a new ComBoardHatchStyle field holds cbHatchNull.
        /// </summary>
        cbHatchNull = 0,
        
        cbHatchBdiagOnal = 1,
        
        cbHatchCross = 2,
        
        cbHatchDiagCross = 3,
        
        cbHatchFdiagOnal = 4,
        
        cbHatchHorizontal = 5,
        
        cbHatchVertical = 6,
    }

    /// <summary>
    /// Enumerator ComBoardLineStyle
    /// </summary>
    public enum ComBoardLineStyle {
        
        cbLineNull = 0,
        
        cbLineSolid = 1,
        
        cbLineDash = 2,
        
        cbLineDot = 3,
        
        cbLineDashdot = 4,
        
        cbLineDashdotdot = 5,
    }

    /// <summary>
    /// Enumerator ComBoardLineTip
    /// </summary>
    public enum ComBoardLineTip {
        
        cbLineTipNull = 0,
        
        cbLineTipPoint = 1,
        
        cbLineTipArrow = 2,
        
        cbLineTipDelta = 3,
    }

    /// <summary>
    /// Enumerator ComBoardOrder
    /// </summary>
    public enum ComBoardOrder {
        
        cbOrderTop = 0,
        
        cbOrderBottom = 1,
        
        cbOrderBefore = 2,
        
        cbOrderBehind = 3,
    }

    /// <summary>
    /// Enumerator ComBoardPieceTransparent
    /// </summary>
    public enum ComBoardPieceTransparent {
        
        /// <summary>
        /// Declared before cbBackOpaque but valued 1, so the default zero value of this enum is
        /// cbBackOpaque.
        /// </summary>
        cbBackTransparent = 1,
        
        cbBackOpaque = 0,
    }

    /// <summary>
    /// Enumerator ComBoardScaleMode
    /// </summary>
    public enum ComBoardScaleMode {
        
        /// <summary>
        /// This enum starts at 1 and names no zero, so a default-initialised ComBoardScaleMode
        /// field holds 0, for which Enum.IsDefined returns false.
        /// </summary>
        cbTwips = 1,
        
        cbPoints = 2,
        
        cbPixels = 3,
        
        cbCharacters = 4,
        
        cbInches = 5,
        
        cbMillimeters = 6,
        
        cbvbCentimeters = 7,
    }

    /// <summary>
    /// Enumerator ComBoardToolType
    /// </summary>
    public enum ComBoardToolType {
        
        /// <summary>
        /// Values run from 0 to 14 without gaps, so a cast int in that range maps to a named tool
        /// and any other int stays unnamed.
        /// </summary>
        cbToolSelect = 0,
        
        cbToolStroke = 1,
        
        cbToolLine = 2,
        
        cbToolRect = 3,
        
        cbToolEllipse = 4,
        
        cbToolPicture = 5,
        
        cbToolVerticalLine = 6,
        
        cbToolHorizontalLine = 7,
        
        cbToolSquare = 8,
        
        cbToolCircle = 9,
        
        cbToolEditBox = 10,
        
        cbToolScroll = 11,
        
        cbToolIndicatePointer = 12,
        
        cbToolExpand = 13,
        
        cbToolShrink = 14,
    }
}

#endregion
