using System;
using SCANNERLib;

// Scans one page from each image source, prints each page's recognized text and
// barcodes, and saves all pages as one PDF at the path given as the argument.
class Program
{
    /// <summary>
    /// Sources are counted again on every pass, and each index from 0 to count-1 is valid for the
    /// select and name calls.
    /// </summary>
    static int Main(string[] args)
    {
        Scanner scanner = new Scanner();
        for (short source = 0; source < scanner.GetNumImageSources(); source++)
        {
            scanner.SelectImageSourceByIndex(source);
            // A nonzero result ends the run before the save, so pages already scanned are never
            // written.
            if (scanner.Scan() != 0)
                return 1;
            Console.WriteLine("Page " + scanner.GetActivePageNo() + ", from " + scanner.GetImageSourceName(source));
            // Recognition has to run on the new active page before its text can be read.
            scanner.OCRStartScan(0, "");
            Console.WriteLine(scanner.OCRGetRecognizedText());
            for (short i = 0, count = scanner.BarCodeReadFullPage(); i < count; i++)
                Console.WriteLine("Barcode " + scanner.BarCodeGetType(i) + ": " + scanner.BarCodeGetValue(i));
        }
        if (!scanner.SaveAllPage2PDF(args[0], true, 0))
            return 1;
        Console.WriteLine("Saved " + args[0]);
        return 0;
    }
}
