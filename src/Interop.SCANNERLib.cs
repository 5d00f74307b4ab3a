/*
 * Declares managed views of an existing COM automation interface so C# code can call a scanner
 * control late-bound. _DScanner lists the callable members, each bound by its DispId and reached
 * through IDispatch rather than a vtable slot. Scanner reuses the same interface ID, adds the
 * CoClass link that lets `new Scanner()` create the component, and also inherits the empty events
 * interface. Strings cross as BSTR, colors as OLE_COLOR-tagged uint values and pictures as
 * interface pointers, with the runtime converting arguments on each call. These interfaces declare
 * no fields, so no state is kept on the managed side.
 */
namespace SCANNERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The interface is IDispatch-only, so the runtime invokes each member by its DispId. The order
    /// of declarations below does not matter, but every DispId must match the component's type
    /// library, and changing one routes the call to a different member or makes it fail. The Guid
    /// is the interface ID used when querying the object. FHidden hides it from type browsers, and
    /// FDispatchable marks it callable through IDispatch.
    /// </summary>
    [ComImport, Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DScanner
    {
        /// <summary>
        /// DispIds run consecutively from 0x34 (52) to 0x92 (146), one per member, giving 95
        /// members before AboutBox. PreserveSig keeps each signature exactly as declared, and
        /// InternalCall marks the body as supplied by the runtime, so none of these members has
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        void Rotate90();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        bool Copy2Clipboard();
        /// <summary>
        /// Both arguments are marshaled as BSTR, which the runtime allocates for the call and frees
        /// afterwards. The short result is a signed 16-bit value in the range -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        short Save([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        void Rotate180();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        void Rotate270();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        short PrintImage(bool bShow);
        /// <summary>
        /// The result is a plain 32-bit int, and the runtime attaches no handle ownership or
        /// cleanup to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        int Copy2HBITMAP();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// stdole.StdPicture. The COM reference it holds is released when the wrapper is collected
        /// or passed to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)][return: MarshalAs(UnmanagedType.Interface)]
        StdPicture Copy2PictureBox();
        /// <summary>
        /// Width and height are short, so requested sizes must fit in -32768 to 32767. An int value
        /// of 40000 cast unchecked to short becomes -25536 before it reaches the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3c)]
        short SaveBySize([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        void Redraw();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        short PrintImage2Printer([MarshalAs(UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// ComAliasName only records that this uint is an OLE_COLOR, and the value itself is passed
        /// unchanged. With the high byte zero, an OLE_COLOR holds red in the low byte, then green,
        /// then blue, so 0x0000FF00 is pure green and 0x00FF0000 is pure blue.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        short PrintImageBySize(bool bShow, short iUserWidth, short iUserHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        short PrintImageBySize2Printer(short iUserWidth, short iUserHeight, [MarshalAs(UnmanagedType.BStr)] string strPrinterName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        bool SetImageSource(short iIndex);
        /// <summary>
        /// GetNumImageSources returns a short, the same type that SetImageSource,
        /// GetImageSourceName and SelectImageSourceByIndex take as their index, so the count and
        /// the indexes share one 16-bit range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        short GetNumImageSources();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)][return: MarshalAs(UnmanagedType.BStr)]
        string GetImageSourceName(short iIndex);
        /// <summary>
        /// Both scroll position getters return int, the same type SetScrollBarPos takes for x and
        /// y, so positions that are read can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        int GetHorzScrollBarPos();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x46)]
        int GetVertScrollBarPos();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        void SetScrollBarPos(int x, int y);
        /// <summary>
        /// pField is marshaled as a raw IUnknown pointer, so the declaration accepts any COM object
        /// or managed object the runtime can expose to COM, with no narrower interface type placed
        /// on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        short Scan();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        bool ApplyChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        void DrawText(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4c)]
        short GetActivePageNo();
        /// <summary>
        /// SaveAllPage2PDF, SaveAllPage2TIF and SaveAllPage2Docx take the same three parameters in
        /// the same order: a BSTR file name, a bool, and a short starting serial number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        bool SaveAllPage2PDF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        bool SaveAllPage2TIF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        bool SelectImageSourceByIndex(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x50)]
        void SetActivePageNo(short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        void SetHashBrushValue(short iBrushStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        void SetOutlineTextBackColor([ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        void Rotate(short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        bool DeletePage(short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x57)]
        void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight);
        /// <summary>
        /// GetCaptureArea returns the same four values that SetCaptureArea takes, in the same left,
        /// top, width, height order, through ref parameters. C# requires each ref argument to be
        /// assigned before the call, and the values seen after the call are whatever the component
        /// left in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58)]
        void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        void RotateAt(double iAngle);
        /// <summary>
        /// Each per-character OCR getter takes an int index and returns an int, the same type
        /// OCRGetRecognizedCharCount returns. One integer loop can therefore read bounds, code,
        /// confidence, line and spaces for each recognized character.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5a)]
        int OCRGetRecognizedCharBottom(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        int OCRGetRecognizedCharCode(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        int OCRGetRecognizedCharConfidence(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        int OCRGetRecognizedCharCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5e)]
        int OCRGetRecognizedCharLeft(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f)]
        int OCRGetRecognizedCharLine(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
        int OCRGetRecognizedCharRight(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x61)]
        int OCRGetRecognizedCharSpaces(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62)]
        int OCRGetRecognizedCharTop(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)][return: MarshalAs(UnmanagedType.BStr)]
        string OCRGetRecognizedText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x64)]
        bool OCRIsRecognizing();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr)] string strTextFile);
        /// <summary>
        /// OCRSetRect takes ints, while SetCaptureArea takes doubles. Fractional coordinates are
        /// therefore cut by the caller's cast before they reach the component; C# truncates 12.7 to
        /// 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        void OCRStopScan();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        void PDFSetPassword([MarshalAs(UnmanagedType.BStr)] string strOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string strUserPassword);
        /// <summary>
        /// PDFSetEncryption40bit takes four bool flags and PDFSetEncryption128bit takes eight. They
        /// are passed positionally through IDispatch, so argument order is the only thing that
        /// tells the flags apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        void PDFSetEncryption40bit(bool bEnablePrinting, bool bEnableEditing, bool bEnableExtraction, bool bEnableModifyAnnotations);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        void PDFSetEncryption128bit(bool bEnablePrinting, bool bEnableHiQualityPrinting, bool bEnableEditing, bool bEnableExtraction, bool bEnableModifyAnnotations, bool bEnableFillForms, bool bEnableExtractionText, bool bEnableAssemblyDocument);
        /// <summary>
        /// The nine ConvertTo members take no arguments and return nothing, so a caller gets no
        /// success flag from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        void ConvertTo8bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)]
        void ConvertTo1bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        void ConvertTo4bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        void ConvertTo8bppGrayScale();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        void ConvertTo16bppRGB555();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        void ConvertTo16bppRGB565();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x73)]
        void ConvertTo24bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        void ConvertTo32bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        void ConvertTo32bppARGB();
        /// <summary>
        /// BarCodeReadByZone and BarCodeReadFullPage return a short, and the score, type and value
        /// getters take a short index, so barcode results are addressed with one 16-bit type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        short BarCodeGetScore(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)][return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetType(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x78)][return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetValue(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        short BarCodeReadFullPage();
        /// <summary>
        /// PDFAddFont and PDFAddImageFromFile return ints that match the iFontID parameter of
        /// PDFDrawText, PDFDrawTextAlign and PDFEmbedFont and the iImageID parameter of
        /// PDFDrawImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        int PDFAddFont([MarshalAs(UnmanagedType.BStr)] string strFontName, bool bBold, bool bItalic);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        int PDFAddImageFromFile([MarshalAs(UnmanagedType.BStr)] string strImageFile);
        /// <summary>
        /// The PDF drawing calls take colors as three separate shorts for red, green and blue
        /// rather than an OLE_COLOR, so the OLE_COLOR 0x000000FF corresponds to red 255, green 0,
        /// blue 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        bool PDFDrawFillRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        bool PDFDrawImage(int iPageNo, int iImageID, int iLeft, int iTop, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        bool PDFDrawLine(int iPageNo, int iDestX1, int iDestY1, int iDestX2, int iDestY2, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        bool PDFDrawRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        bool PDFDrawText(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iRotation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x82)]
        bool PDFDrawTextAlign(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iAlign);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        bool PDFEmbedFont(int iFontID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        void PDFInitAnnotation();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        bool PDFSetTextColor(short iRed, short iGreen, short iBlue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        bool SelectImageSource();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        bool DeleteAllPages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        double BlankPageGetConfidence();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        bool BlankPageIsBlank(double iConfidence);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        void OCRScanTextAsync(bool bAsync);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        void OCR2SearchablePDFStop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8c)]
        bool SaveAllPage2Docx([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);
        /// <summary>
        /// DocxAddChar has 15 positional parameters. The background color comes before the
        /// foreground color, each given as separate red, green and blue shorts, followed by three
        /// style flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        bool DocxAddChar(short iPageNo, [MarshalAs(UnmanagedType.BStr)] string strChar, int iCol, int iRow, [MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iBgColorR, short iBgColorG, short iBgColorB, short iFgColorR, short iFgColorG, short iFgColorB, bool bBold, bool bItalic, bool bUnderline);
        /// <summary>
        /// DirectMergePDF, DirectMergeTIF, DirectScanClearAllPages and DirectScanInit return
        /// nothing, so callers receive no status from them, and all their string arguments cross as
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        void DirectMergePDF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        void DirectMergeTIF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        void DirectScanClearAllPages([MarshalAs(UnmanagedType.BStr)] string strOutputFolder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        void DirectScanInit(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [MarshalAs(UnmanagedType.BStr)] string strOutputType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        void LoadImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// -552 is the standard OLE DISPID for AboutBox and lies outside the consecutive range
        /// above, so it does not depend on how the other members are numbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Scanner shares _DScanner's Guid, so casting an object to either interface queries the same
    /// interface ID, and Scanner adds no members of its own. CoClass lets C# code write `new
    /// Scanner()`, which the compiler turns into creating ScannerClass and returning it typed as
    /// Scanner.
    /// </summary>
    [ComImport, Guid("280E4435-54EE-402D-B86C-ED3AC662AD0D"), CoClass(typeof(ScannerClass))]
    public interface Scanner : _DScanner, _DScannerEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of anything exported to COM. It declares no
    /// members, so Scanner gains nothing callable through it.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DScannerEvents_Event
    {
    }
}
