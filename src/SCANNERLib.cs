#pragma warning disable 1591

namespace SCANNERLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class holds no state of its own. Constructing it with new makes the runtime create the
    /// COM object registered under this Guid as its CLSID, and the three base interfaces must
    /// declare the same members so that casts to them reach that same object. The source-interface
    /// string is a null-separated list ended by a double null, and here it names one event
    /// interface. The type-library flags mark the type as creatable, licensed and a control, so
    /// creating it can depend on a license being present. ClassInterfaceType.None means no extra
    /// class interface is generated for it.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("SCANNERLib._DScannerEvents\0\0")]
    [Guid("831A607C-77CA-4F8E-B37F-980574AC63FA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ScannerClass : _DScanner, Scanner, _DScannerEvents_Event {
        
        /// <summary>
        /// InternalCall means there is no managed body to step into. PreserveSig keeps the declared
        /// signature as it is, so the runtime does not rewrite it around an HRESULT and the void
        /// here is passed through unchanged. Every member below carries the same pair of flags, and
        /// their dispatch IDs run without gaps from 52 to 146.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(52)]
        public virtual extern void Rotate90();

        /// <summary>
        /// The bool result comes straight back from the COM member, so callers have to check it
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(53)]
        public virtual extern bool Copy2Clipboard();

        /// <summary>
        /// Both strings are marshaled as BSTRs, and the short result is returned unchanged for the
        /// caller to interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(54)]
        public virtual extern short Save([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(55)]
        public virtual extern void Rotate180();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(56)]
        public virtual extern void Rotate270();

        /// <summary>
        /// The bool argument and the short result pass through unchanged, in the same way as Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(57)]
        public virtual extern short PrintImage(bool bShow);

        /// <summary>
        /// The value comes back as a 32-bit signed int, the same type the OCR and PDF members below
        /// use for their IDs and coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(58)]
        public virtual extern int Copy2HBITMAP();

        /// <summary>
        /// The result is marshaled as an interface pointer and wrapped as stdole.StdPicture. The
        /// caller then holds a COM reference that is released when the wrapper is collected or
        /// passed to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(59)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture Copy2PictureBox();

        /// <summary>
        /// Width and height are shorts, so each must fit in -32768..32767. Larger int sizes have to
        /// be range-checked before the cast, because an unchecked cast wraps: 40000 becomes -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(60)]
        public virtual extern short SaveBySize([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(61)]
        public virtual extern void Redraw();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(62)]
        public virtual extern short PrintImage2Printer([MarshalAs(UnmanagedType.BStr)] string strPrintName);

        /// <summary>
        /// ComAliasName only records that the uint is an OLE_COLOR and does not change marshaling.
        /// A System.Drawing.Color can be converted with ColorTranslator.ToOle. For example, pure
        /// red gives 0x000000FF, because an OLE color keeps red in the low byte, then green, then
        /// blue.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(63)]
        public virtual extern void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint bgColor);

        /// <summary>
        /// This takes the same short width and height as SaveBySize, so the same range limit
        /// applies. The printer-name overloads below add a BSTR printer name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(64)]
        public virtual extern short PrintImageBySize(bool bShow, short iUserWidth, short iUserHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(65)]
        public virtual extern short PrintImageBySize2Printer(short iUserWidth, short iUserHeight, [MarshalAs(UnmanagedType.BStr)] string strPrinterName);

        /// <summary>
        /// The index is a short, the same type GetNumImageSources returns and GetImageSourceName
        /// and SelectImageSourceByIndex accept, so a count from one can bound the indexes passed to
        /// the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(66)]
        public virtual extern bool SetImageSource(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(67)]
        public virtual extern short GetNumImageSources();

        /// <summary>
        /// The BSTR return is converted to a managed string by the marshaler, which frees the
        /// native string afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetImageSourceName(short iIndex);

        /// <summary>
        /// The horizontal and vertical positions are read by two separate calls but written
        /// together through SetScrollBarPos, all as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(69)]
        public virtual extern int GetHorzScrollBarPos();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(70)]
        public virtual extern int GetVertScrollBarPos();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(71)]
        public virtual extern void SetScrollBarPos(int x, int y);

        /// <summary>
        /// Whatever object is passed goes across as its IUnknown pointer. A managed object gets a
        /// COM-callable wrapper for the call, and an existing COM wrapper hands over its underlying
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(72)]
        public virtual extern bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);

        /// <summary>
        /// The short result is returned unchanged, with no translation to an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(73)]
        public virtual extern short Scan();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(74)]
        public virtual extern bool ApplyChange();

        /// <summary>
        /// The position is given as two shorts, so coordinates are limited to the short range, like
        /// the sizes in SaveBySize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(75)]
        public virtual extern void DrawText(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strText);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(76)]
        public virtual extern short GetActivePageNo();

        /// <summary>
        /// SaveAllPage2TIF and SaveAllPage2Docx share this shape: a BSTR file name, a bool choosing
        /// between one file and several, and a short starting serial number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(77)]
        public virtual extern bool SaveAllPage2PDF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(78)]
        public virtual extern bool SaveAllPage2TIF([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(79)]
        public virtual extern bool SelectImageSourceByIndex(short iIndex);

        /// <summary>
        /// The page number is a short, the same type GetActivePageNo returns and DeletePage
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(80)]
        public virtual extern void SetActivePageNo(short iPageNo);

        /// <summary>
        /// The two colors are OLE_COLOR values laid out as in SetBackgroundColor, and the style
        /// comes first as a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(81)]
        public virtual extern void SetHashBrushValue(short iBrushStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(82)]
        public virtual extern void SetOutlineTextBackColor([ComAliasName("stdole.OLE_COLOR")] uint clrBack);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(83)]
        public virtual extern void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR")] uint clrBorder);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(84)]
        public virtual extern void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr)] string strImage);

        /// <summary>
        /// Rotate takes a short value, while RotateAt takes a double. Rotate90, Rotate180 and
        /// Rotate270 take nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(85)]
        public virtual extern void Rotate(short iValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(86)]
        public virtual extern bool DeletePage(short iPageNo);

        /// <summary>
        /// The area is passed as four doubles by value, in left, top, width, height order, the same
        /// order GetCaptureArea writes them back in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(87)]
        public virtual extern void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight);

        /// <summary>
        /// Each ref argument is written back into the caller's variable. C# requires all four to be
        /// assigned before the call, even though their incoming values only seed the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(88)]
        public virtual extern void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(89)]
        public virtual extern void RotateAt(double iAngle);

        /// <summary>
        /// Every per-character getter from here through OCRGetRecognizedCharTop takes an int index
        /// and returns an int. This matches the int count from OCRGetRecognizedCharCount, so one
        /// loop variable can drive all of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(90)]
        public virtual extern int OCRGetRecognizedCharBottom(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(91)]
        public virtual extern int OCRGetRecognizedCharCode(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(92)]
        public virtual extern int OCRGetRecognizedCharConfidence(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(93)]
        public virtual extern int OCRGetRecognizedCharCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(94)]
        public virtual extern int OCRGetRecognizedCharLeft(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(95)]
        public virtual extern int OCRGetRecognizedCharLine(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(96)]
        public virtual extern int OCRGetRecognizedCharRight(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(97)]
        public virtual extern int OCRGetRecognizedCharSpaces(int iCharIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(98)]
        public virtual extern int OCRGetRecognizedCharTop(int iCharIndex);

        /// <summary>
        /// The recognized text comes back as a BSTR, which the marshaler turns into a managed
        /// string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OCRGetRecognizedText();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(100)]
        public virtual extern bool OCRIsRecognizing();

        /// <summary>
        /// The target file name is marshaled as a BSTR, and the bool result is returned for the
        /// caller to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(101)]
        public virtual extern bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr)] string strTextFile);

        /// <summary>
        /// This rectangle is given as ints, unlike the double capture area set by SetCaptureArea,
        /// so the two are not interchangeable without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(102)]
        public virtual extern void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);

        /// <summary>
        /// The short dictionary type and the BSTR path are passed through unchanged, and
        /// OCR2SearchableMultipagePDF takes the same pair after its output file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(103)]
        public virtual extern short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(104)]
        public virtual extern void OCRStopScan();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(105)]
        public virtual extern short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);

        /// <summary>
        /// The owner and user passwords are separate BSTRs in that order. Swapping the arguments
        /// swaps which password is which.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(106)]
        public virtual extern void PDFSetPassword([MarshalAs(UnmanagedType.BStr)] string strOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string strUserPassword);

        /// <summary>
        /// Each bool maps to one permission by position, so the four arguments must stay in the
        /// declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(107)]
        public virtual extern void PDFSetEncryption40bit(bool bEnablePrinting, bool bEnableEditing, bool bEnableExtraction, bool bEnableModifyAnnotations);

        /// <summary>
        /// The eight bools are positional just like the 40-bit variant's, but the list is longer
        /// and interleaved differently, so the two calls cannot share an argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(108)]
        public virtual extern void PDFSetEncryption128bit(bool bEnablePrinting, bool bEnableHiQualityPrinting, bool bEnableEditing, bool bEnableExtraction, bool bEnableModifyAnnotations, bool bEnableFillForms, bool bEnableExtractionText, bool bEnableAssemblyDocument);

        /// <summary>
        /// This conversion and the others through ConvertTo32bppARGB take no arguments and return
        /// nothing, so nothing reports whether a conversion took effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(109)]
        public virtual extern void ConvertTo8bpp();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(110)]
        public virtual extern void ConvertTo1bpp();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(111)]
        public virtual extern void ConvertTo4bpp();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(112)]
        public virtual extern void ConvertTo8bppGrayScale();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(113)]
        public virtual extern void ConvertTo16bppRGB555();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(114)]
        public virtual extern void ConvertTo16bppRGB565();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(115)]
        public virtual extern void ConvertTo24bpp();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(116)]
        public virtual extern void ConvertTo32bpp();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(117)]
        public virtual extern void ConvertTo32bppARGB();

        /// <summary>
        /// The barcode getters take a short index and return a short score or BSTR strings. The two
        /// read calls return shorts, and their zone is given as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(118)]
        public virtual extern short BarCodeGetScore(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(119)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetType(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(120)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetValue(short iIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(121)]
        public virtual extern short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(122)]
        public virtual extern short BarCodeReadFullPage();

        /// <summary>
        /// The int result has the same type as the iFontID parameter of PDFDrawText,
        /// PDFDrawTextAlign and PDFEmbedFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(123)]
        public virtual extern int PDFAddFont([MarshalAs(UnmanagedType.BStr)] string strFontName, bool bBold, bool bItalic);

        /// <summary>
        /// The int result has the same type as the iImageID parameter of PDFDrawImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(124)]
        public virtual extern int PDFAddImageFromFile([MarshalAs(UnmanagedType.BStr)] string strImageFile);

        /// <summary>
        /// Color is given as three separate shorts rather than an OLE_COLOR, so pure red is passed
        /// as 255, 0, 0. The line and rectangle calls below use the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(125)]
        public virtual extern bool PDFDrawFillRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(126)]
        public virtual extern bool PDFDrawImage(int iPageNo, int iImageID, int iLeft, int iTop, int iWidth, int iHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(127)]
        public virtual extern bool PDFDrawLine(int iPageNo, int iDestX1, int iDestY1, int iDestX2, int iDestY2, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(128)]
        public virtual extern bool PDFDrawRectangle(int iPageNo, int iLeft, int iTop, int iWidth, int iHeight, short iBorderWidth, short iRedColor, short iGreenColor, short iBlueColor);

        /// <summary>
        /// PDFDrawText ends with a short rotation and PDFDrawTextAlign ends with a short alignment,
        /// but the first six parameters of both are identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(129)]
        public virtual extern bool PDFDrawText(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iRotation);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(130)]
        public virtual extern bool PDFDrawTextAlign(int iPageNo, int iX, int iY, [MarshalAs(UnmanagedType.BStr)] string strText, int iFontID, short iFontSize, short iAlign);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(131)]
        public virtual extern bool PDFEmbedFont(int iFontID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(132)]
        public virtual extern void PDFInitAnnotation();

        /// <summary>
        /// Text color uses the same three-short red, green, blue order as the drawing calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(133)]
        public virtual extern bool PDFSetTextColor(short iRed, short iGreen, short iBlue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(134)]
        public virtual extern bool SelectImageSource();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(135)]
        public virtual extern bool DeleteAllPages();

        /// <summary>
        /// The double returned here has the same type as the argument BlankPageIsBlank takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(136)]
        public virtual extern double BlankPageGetConfidence();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(137)]
        public virtual extern bool BlankPageIsBlank(double iConfidence);

        /// <summary>
        /// The bool argument is passed through unchanged and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(138)]
        public virtual extern void OCRScanTextAsync(bool bAsync);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(139)]
        public virtual extern void OCR2SearchablePDFStop();

        /// <summary>
        /// Same parameter shape as SaveAllPage2PDF and SaveAllPage2TIF.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(140)]
        public virtual extern bool SaveAllPage2Docx([MarshalAs(UnmanagedType.BStr)] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);

        /// <summary>
        /// Fifteen positional arguments: the background color comes before the foreground color,
        /// each as separate red, green and blue shorts, followed by the bold, italic and underline
        /// flags. Misordering any of them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(141)]
        public virtual extern bool DocxAddChar(short iPageNo, [MarshalAs(UnmanagedType.BStr)] string strChar, int iCol, int iRow, [MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iBgColorR, short iBgColorG, short iBgColorB, short iFgColorR, short iFgColorG, short iFgColorB, bool bBold, bool bItalic, bool bUnderline);

        /// <summary>
        /// DirectMergePDF and DirectMergeTIF each take only an output file name as a BSTR and
        /// return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(142)]
        public virtual extern void DirectMergePDF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(143)]
        public virtual extern void DirectMergeTIF([MarshalAs(UnmanagedType.BStr)] string strOutputFile);

        /// <summary>
        /// The folder is passed as a BSTR, with no result to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(144)]
        public virtual extern void DirectScanClearAllPages([MarshalAs(UnmanagedType.BStr)] string strOutputFolder);

        /// <summary>
        /// The enable flag comes first, then the output folder and the output type, both as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(145)]
        public virtual extern void DirectScanInit(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOutputFolder, [MarshalAs(UnmanagedType.BStr)] string strOutputType);

        /// <summary>
        /// The file name is marshaled as a BSTR, and there is no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(146)]
        public virtual extern void LoadImage([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Dispatch ID -552 is the standard OLE ID for a control's About box, which containers call
        /// by that ID, so it sits outside the 52 to 146 run used by the other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
#pragma warning restore 1591
