/*
 * Tests the Scanner control as a caller would, with each page built from a text file whose lines
 * are the page's content. Each test checks the lines the control writes back when it saves,
 * prints, recognizes or merges. Pages loads such files into a new control. ActivePage reads the
 * active page back by saving it. Printed captures what the control writes to standard output.
 * Every file lives in a per-test temporary directory that Dispose deletes recursively.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using SCANNERLib;
using Xunit;

// Each test drives the control as a caller would, through new Scanner(), into the
// stand-in stubs/ole32.c: a page is text lines, an image file is a text file.
public class ScannerTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets its own randomly named
    /// directory and no files carry over between tests.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose() => Directory.Delete(dir, true);

    string Out(string name) => Path.Combine(dir, name);

    /// <summary>
    /// The page text may hold several lines separated by \n, and each one becomes a line of the
    /// page. The trailing newline ends the last line.
    /// </summary>
    string Image(string name, string page)
    {
        File.WriteAllText(Out(name), page + "\n");
        return Out(name);
    }

    // A control holding the pages, loaded in turn; the last is active.
    Scanner Pages(params string[] pages)
    {
        Scanner scanner = new Scanner();
        // Files load in argument order and each becomes the active page when loaded, so with pages
        // "a" and "b" the active page number ends at 1.
        for (int i = 0; i < pages.Length; i++)
            scanner.LoadImage(Image("page" + i + ".txt", pages[i]));
        return scanner;
    }

    string[] ActivePage(Scanner scanner)
    {
        Assert.Equal(0, scanner.Save(Out("active.bmp"), "BMP"));
        // Save writes the format name as the first line, as SaveWritesTheTypeThenTheActivePage
        // shows, so Skip(1) leaves only the page's own lines. Each call overwrites the same file.
        return File.ReadAllLines(Out("active.bmp")).Skip(1).ToArray();
    }

    /// <summary>
    /// These bind to the C library so the redirection acts on file descriptor 1 itself, which also
    /// catches output from native code that never goes through Console.
    /// </summary>
    [DllImport("libc")] static extern int dup(int fd);
    [DllImport("libc")] static extern int dup2(int fd, int fd2);
    [DllImport("libc")] static extern int close(int fd);
    [DllImport("libc")] static extern int open(string path, int flags, int mode);

    // What the control prints to standard output during the call.
    string Printed(Action call)
    {
        // Duplicating descriptor 1 first keeps a handle to the real standard output for restoring
        // later. Truncation makes each capture start empty.
        int saved = dup(1), file = open(Out("stdout.txt"), 0x241, 0x1b6); // O_WRONLY | O_CREAT | O_TRUNC, 0666
        dup2(file, 1);
        // After dup2, descriptor 1 also refers to the file, so closing the original descriptor
        // leaves the file open through descriptor 1.
        close(file);
        try { call(); }
        finally { dup2(saved, 1); close(saved); }
        return File.ReadAllText(Out("stdout.txt"));
    }

    [Fact]
    public void NewScannerAndScannerClassGiveWorkingControls()
    {
        Scanner scanner = new Scanner();
        ScannerClass control = new ScannerClass();
        // With no pages loaded, the active page number is -1.
        Assert.Equal(-1, scanner.GetActivePageNo());
        Assert.Equal(-1, control.GetActivePageNo());
    }

    [Fact]
    public void ScanAddsThePageOfTheSelectedSource()
    {
        string first = Image("a.txt", "text first"), second = Image("b.txt", "text second\nbarcode QR 42");
        // The variable is set before the control is constructed, and the paths are joined with
        // ':', so the control lists first and second as sources 0 and 1.
        Environment.SetEnvironmentVariable("SCANNER_STANDIN_SOURCES", first + ":" + second);
        Scanner scanner = new Scanner();
        Assert.Equal(2, scanner.GetNumImageSources());
        Assert.Equal(second, scanner.GetImageSourceName(1));
        Assert.True(scanner.SelectImageSourceByIndex(1));
        scanner.SetCaptureArea(1, 2, 3.5, 4);
        double left = 0, top = 0, width = 0, height = 0;
        scanner.GetCaptureArea(ref left, ref top, ref width, ref height);
        Assert.Equal(new[] { 1, 2, 3.5, 4 }, new[] { left, top, width, height });
        Assert.Equal(0, scanner.Scan());
        Assert.Equal(0, scanner.GetActivePageNo());
        // Scanning appends a line carrying the capture area set above, in the order left, top,
        // width, height.
        Assert.Equal(new[] { "text second", "barcode QR 42", "Scan 1 2 3.5 4" }, ActivePage(scanner));
    }

    [Fact]
    public void LoadImageAddsTheFileAsTheActivePage()
    {
        Scanner scanner = Pages("text zero", "text one\nnote");
        Assert.Equal(1, scanner.GetActivePageNo());
        Assert.Equal(new[] { "text one", "note" }, ActivePage(scanner));
    }

    [Fact]
    public void DeletingPagesKeepsTheActivePageValid()
    {
        Scanner scanner = Pages("text zero", "text one", "text two");
        scanner.SetActivePageNo(0);
        Assert.Equal(0, scanner.GetActivePageNo());
        scanner.SetActivePageNo(2);
        // With pages 0, 1, 2 and page 2 active, deleting page 0 shifts the rest down, so "text
        // two" stays active but its number becomes 1.
        Assert.True(scanner.DeletePage(0));
        Assert.Equal(1, scanner.GetActivePageNo());
        Assert.Equal(new[] { "text two" }, ActivePage(scanner));
        // Deleting the active page 1 leaves "text one", now page 0, as the active page.
        Assert.True(scanner.DeletePage(1));
        Assert.Equal(new[] { "text one" }, ActivePage(scanner));
        Assert.True(scanner.DeleteAllPages());
        Assert.Equal(-1, scanner.GetActivePageNo());
    }

    [Fact]
    public void EditsGoToTheActivePage()
    {
        Scanner scanner = Pages("text zero", "text one");
        scanner.Rotate90();
        scanner.Rotate(3);
        scanner.RotateAt(12.5);
        scanner.ConvertTo1bpp();
        scanner.DrawText(5, 6, "Hello world");
        Assert.True(scanner.ApplyChange());
        // Each edit adds one line to the active page, in call order. DrawText's coordinates do not
        // appear in its line.
        Assert.Equal(new[] { "text one", "Rotate90", "Rotate 3", "RotateAt 12.5", "ConvertTo1bpp", "text Hello world" }, ActivePage(scanner));
        scanner.SetActivePageNo(0);
        // Page 0 is unchanged, so the edits touched only the page that was active.
        Assert.Equal(new[] { "text zero" }, ActivePage(scanner));
    }

    [Fact]
    public void ScrollPositionIsKept()
    {
        Scanner scanner = new Scanner();
        scanner.SetScrollBarPos(10, 20);
        Assert.Equal(10, scanner.GetHorzScrollBarPos());
        Assert.Equal(20, scanner.GetVertScrollBarPos());
    }

    [Fact]
    public void SaveWritesTheTypeThenTheActivePage()
    {
        Scanner scanner = Pages("text zero\nnote", "text one");
        scanner.SetActivePageNo(0);
        Assert.Equal(0, scanner.Save(Out("zero.jpg"), "JPG"));
        Assert.Equal(new[] { "JPG", "text zero", "note" }, File.ReadAllLines(Out("zero.jpg")));
    }

    [Fact]
    public void SaveAllPagesWritesEachFormatWithItsNotes()
    {
        Scanner scanner = Pages("text zero", "text one");
        scanner.PDFSetPassword("owner", "user");
        scanner.PDFSetEncryption40bit(true, false, true, false);
        scanner.PDFSetEncryption128bit(true, true, false, false, true, true, false, false);
        // Font numbers start at 1 and rise in the order the fonts are added.
        Assert.Equal(1, scanner.PDFAddFont("Arial", true, false));
        Assert.Equal(2, scanner.PDFAddFont("Courier", false, true));
        Assert.True(scanner.PDFDrawText(0, 10, 20, "Draft", 2, 12, 90));
        Assert.True(scanner.DocxAddChar(1, "A", 3, 4, "Arial", 11, 255, 255, 255, 0, 0, 0, true, false, true));
        Assert.True(scanner.SaveAllPage2PDF(Out("all.pdf"), true, 0));
        // The PDF settings come after the type line and before the pages, in call order, and each
        // page starts with a "page n" line.
        Assert.Equal(new[] { "PDF", "PDFSetPassword owner user", "PDFSetEncryption40bit 1 0 1 0", "PDFSetEncryption128bit 1 1 0 0 1 1 0 0",
            "PDFAddFont Arial 1 0", "PDFAddFont Courier 0 1", "PDFDrawText 0 10 20 Draft 2 12 90", "page 0", "text zero", "page 1", "text one" },
            File.ReadAllLines(Out("all.pdf")));
        Assert.True(scanner.SaveAllPage2Docx(Out("all.docx"), true, 0));
        // The DOCX file carries only the DocxAddChar note, not the PDF settings.
        Assert.Equal(new[] { "DOCX", "DocxAddChar 1 A 3 4 Arial 11 255 255 255 0 0 0 1 0 1", "page 0", "text zero", "page 1", "text one" },
            File.ReadAllLines(Out("all.docx")));
        // With false and 7, each page goes to its own file, numbered from 7 before the extension:
        // scan.tif gives scan7.tif and scan8.tif.
        Assert.True(scanner.SaveAllPage2TIF(Out("scan.tif"), false, 7));
        Assert.Equal(new[] { "TIF", "page 0", "text zero" }, File.ReadAllLines(Out("scan7.tif")));
        Assert.Equal(new[] { "TIF", "page 1", "text one" }, File.ReadAllLines(Out("scan8.tif")));
    }

    [Fact]
    public void PrintAndCopyTakeTheActivePage()
    {
        Scanner scanner = Pages("text zero", "text one\nbarcode QR 7");
        // Each line of the active page is printed with the printer name as a prefix.
        Assert.Equal("Office: text one\nOffice: barcode QR 7\n", Printed(() => Assert.Equal(0, scanner.PrintImage2Printer("Office"))));
        Assert.True(scanner.Copy2Clipboard());
        Assert.Equal(2, scanner.Copy2HBITMAP());
    }

    [Fact]
    public void OcrRecognizesTheTextLines()
    {
        Scanner scanner = Pages("text zero", "text Hello world\nbarcode QR 7\ntext again");
        Assert.Equal(0, scanner.OCRStartScan(0, ""));
        // Only "text" lines are kept, with their prefix removed and joined by \n, so the barcode
        // line is dropped.
        Assert.Equal("Hello world\nagain", scanner.OCRGetRecognizedText());
        // "Hello world" has 11 characters, plus 1 for the \n and 5 for "again", giving 17.
        Assert.Equal(17, scanner.OCRGetRecognizedCharCount());
        Assert.True(scanner.OCRSaveRecognizedText(Out("ocr.txt")));
        Assert.Equal("Hello world\nagain", File.ReadAllText(Out("ocr.txt")));
        Assert.Equal(0, scanner.OCR2SearchableMultipagePDF(Out("ocr.pdf"), 0, ""));
        // The searchable PDF holds every page with all its raw lines, not only the recognized
        // text.
        Assert.Equal(new[] { "PDF", "page 0", "text zero", "page 1", "text Hello world", "barcode QR 7", "text again" },
            File.ReadAllLines(Out("ocr.pdf")));
    }

    [Fact]
    public void BarcodesAreReadFromTheActivePage()
    {
        Scanner scanner = Pages("barcode EAN13 0000", "barcode QR order 42\ntext x\nbarcode CODE128 A-1");
        // Only the active second page is read, so its two barcode lines count and the EAN13 on
        // page 0 does not.
        Assert.Equal(2, scanner.BarCodeReadFullPage());
        // The value is everything after the type, spaces included, so "order 42" stays whole.
        Assert.Equal(new[] { "QR", "order 42", "CODE128", "A-1" },
            new[] { scanner.BarCodeGetType(0), scanner.BarCodeGetValue(0), scanner.BarCodeGetType(1), scanner.BarCodeGetValue(1) });
    }

    [Fact]
    public void OnlyAPageWithoutTextOrBarcodesIsBlank()
    {
        Scanner scanner = Pages("Scan 0 0 0 0", "barcode QR 7");
        // A page with a barcode reports confidence 0, below the threshold of 50.
        Assert.Equal(0, scanner.BlankPageGetConfidence());
        Assert.False(scanner.BlankPageIsBlank(50));
        scanner.SetActivePageNo(0);
        // Page 0 holds only a scan line, with no text or barcode, so it reports 100.
        Assert.Equal(100, scanner.BlankPageGetConfidence());
        Assert.True(scanner.BlankPageIsBlank(50));
    }

    [Fact]
    public void DirectScanWritesEachPageToTheFolder()
    {
        Environment.SetEnvironmentVariable("SCANNER_STANDIN_SOURCES", Image("a.txt", "text first") + ":" + Image("b.txt", "text second"));
        Scanner scanner = new Scanner();
        scanner.DirectScanInit(true, dir, "tif");
        for (short i = 0; i < 2; i++)
        {
            scanner.SelectImageSourceByIndex(i);
            Assert.Equal(0, scanner.Scan());
        }
        // Direct scanning writes each page to the folder as its index plus the extension, with the
        // extension as the first line, and adds no page to the control.
        Assert.Equal(-1, scanner.GetActivePageNo());
        Assert.Equal(new[] { "tif", "text second", "Scan 0 0 0 0" }, File.ReadAllLines(Out("1.tif")));
        string[] pages = { "page 0", "text first", "Scan 0 0 0 0", "page 1", "text second", "Scan 0 0 0 0" };
        scanner.DirectMergePDF(Out("merged.pdf"));
        // The merge lists the folder's pages in index order, each after a "page n" line, under a
        // "PDF" type line.
        Assert.Equal(new[] { "PDF" }.Concat(pages), File.ReadAllLines(Out("merged.pdf")));
        scanner.DirectMergeTIF(Out("merged.tif"));
        Assert.Equal(new[] { "TIF" }.Concat(pages), File.ReadAllLines(Out("merged.tif")));
        scanner.DirectScanClearAllPages(dir);
        // Clearing removes both numbered page files from the folder.
        Assert.False(File.Exists(Out("0.tif")) || File.Exists(Out("1.tif")));
    }

    [Fact]
    public void WriteBinaryIsDoneWithAPageAndAField()
    {
        Scanner scanner = Pages("text zero");
        // With one page loaded, WriteBinary returns true for a plain object.
        Assert.True(scanner.WriteBinary(new object()));
    }

    [Fact]
    public void AboutBoxNamesTheStandIn()
    {
        // AboutBox writes to standard output, so its text is captured through Printed.
        Assert.StartsWith("Scanner control stand-in", Printed(() => new Scanner().AboutBox()));
    }
}
