using System;
using TouchPanel;
using Util;
using System.Windows.Forms;

#region TPControlDeclaration

namespace TPControls
{
    /// <summary>
    /// Enumeration defines the different control types defined for the touch panel
    /// </summary>
    public enum TPControlType
    {
        /// <summary>
        /// The names match the control classes, e.g. TPOnOffLabel.
        /// </summary>
        TPActiveImage,
        TPNavigateButton,
        TPOnOffLabel,
        TPSignalButton,
        TPStaticImage,
        TPStaticLabel,
        TPValueLabel
    };


    /// <summary>
    /// Enumeration defines the different images valid for a TPActiveImage
    /// </summary>
    public enum Images
    {
        /// <summary>
        /// None means no image is assigned.
        /// </summary>
        None,
        ArrowDown,
        ArrowUp,
        PlusMinus,
        PlusDigit,
        MinusDigit,
        Digit0,
        Digit1,
        Digit2,
        Digit3,
        Digit4,
        Digit5,
        Digit6,
        Digit7,
        Digit8,
        Digit9,
        DecimalPoint
    };

    /// <summary>
    /// A delegate passed to each TPControl that allows the control to initiate a page change
    /// </summary>
    /// <param name="pageNo">an int represents a page number </param>
    public delegate void ChangePageEventHandler( Int32 pageNo );

    /// <summary>
    /// Enumeration defines how the touch panel's pages are organized, "TABPAGE" or "SINGLEPAGE"
    /// </summary>
    public enum PageMode
    {
        /// <summary>
        /// Values are implicit, so SINGLEPAGE is 0 and TABPAGE is 1.
        /// </summary>
        SINGLEPAGE,
        TABPAGE
    };

    /// <summary>
    /// Style Constants for text
    /// </summary>
    public enum TPFontStyle
    { 
        /// <summary>
        /// These numbers are local indices and do not match the FontStyle flag values of
        /// System.Drawing.
        /// </summary>
        Bold = 0,
        Italic = 1,
        Regular = 2,
        Strikeout = 3,
        Underline= 4
    }

    #endregion
}
