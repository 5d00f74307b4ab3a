/* Stand-in, not the real thing: a plain replacement for the two hosts that
 * Interop.SCANNERLib needs and that can't be had here, the Windows COM runtime
 * (only CoCreateInstance) and the vendor's Scanner ActiveX control with its
 * scanner, printer and engines. It has no pixels and no imaging, OCR, barcode,
 * PDF or print engine: a page is text lines, and an image file is a text file.
 * Mono loads it for "ole32.dll": gcc -shared -fPIC -o stubs/libole32.so
 * stubs/ole32.c, then LD_LIBRARY_PATH holds stubs/. */
#define _GNU_SOURCE
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef uint16_t *BSTR;
typedef int16_t VBOOL; /* VARIANT_BOOL: true is -1 */

static const GUID CLSID_Scanner = {0x831A607C, 0x77CA, 0x4F8E, {0xB3, 0x7F, 0x98, 0x05, 0x74, 0xAC, 0x63, 0xFA}};
static const GUID IID_IUnknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_DScanner = {0x280E4435, 0x54EE, 0x402D, {0xB8, 0x6C, 0xED, 0x3A, 0xC6, 0x62, 0xAD, 0x0D}};

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_NOTIMPL ((int32_t)0x80004001)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)
#define NSLOTS 103 /* IUnknown 3, IDispatch 4, _DScanner 96 */

/* The control. A page is text lines, each ending in '\n'; the active page is
 * pages[active], -1 with none. */
typedef struct Control {
    void **vtbl;
    int refs;
    char **sources;        /* the files of SCANNER_STANDIN_SOURCES */
    int nsources, source;  /* source: the selected one, -1 with none */
    double area[4];        /* capture area: left, top, width, height */
    char **pages;
    int npages, active;
    int32_t horz, vert;    /* the view's scroll position */
    char *pdf, *docx;      /* notes of the PDF and DOCX calls made so far */
    int fonts;
    char *ocr;             /* the recognized text */
    char *barcodes;        /* the page whose barcodes were read */
    int direct, scanned;   /* direct scan: on, and pages written so far */
    char *folder, *type;
} Control;

static void *vtbl[NSLOTS];

/* ---- strings: BSTR is UTF-16 after a 4-byte byte length ---- */

static char *utf8(BSTR b)
{
    int n = b ? ((uint32_t *)b)[-1] / 2 : 0;
    char *s = malloc(3 * n + 1), *p = s;
    for (int i = 0; i < n; i++) {
        uint32_t u = b[i];
        if (u >= 0xD800 && u < 0xDC00 && i + 1 < n)
            u = 0x10000 + ((u - 0xD800) << 10) + (b[++i] - 0xDC00);
        if (u < 0x80)
            *p++ = u;
        else if (u < 0x800)
            *p++ = 0xC0 | u >> 6, *p++ = 0x80 | (u & 63);
        else if (u < 0x10000)
            *p++ = 0xE0 | u >> 12, *p++ = 0x80 | (u >> 6 & 63), *p++ = 0x80 | (u & 63);
        else
            *p++ = 0xF0 | u >> 18, *p++ = 0x80 | (u >> 12 & 63), *p++ = 0x80 | (u >> 6 & 63), *p++ = 0x80 | (u & 63);
    }
    *p = 0;
    return s;
}

static BSTR bstrn(const char *s, int len)
{
    uint32_t *m = malloc(4 + 2 * len + 2);
    uint16_t *w = (uint16_t *)(m + 1);
    int n = 0;
    for (const unsigned char *p = (const unsigned char *)s, *e = p + len; p < e;) {
        uint32_t u = *p++;
        int more = u >= 0xF0 ? 3 : u >= 0xE0 ? 2 : u >= 0xC0 ? 1 : 0;
        if (more)
            u &= 0x3F >> more;
        while (more-- && p < e)
            u = u << 6 | (*p++ & 63);
        if (u >= 0x10000)
            w[n++] = 0xD800 + ((u - 0x10000) >> 10), u = 0xDC00 + (u & 0x3FF);
        w[n++] = u;
    }
    w[n] = 0;
    *m = 2 * n;
    return w;
}

static BSTR bstr(const char *s) { return bstrn(s ? s : "", s ? strlen(s) : 0); }

/* ---- pages ---- */

/* A file's lines, each ending in '\n'; NULL when it can't be read. */
static char *readfile(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return NULL;
    char *text;
    size_t size;
    FILE *m = open_memstream(&text, &size);
    int ch, last = '\n';
    while ((ch = getc(f)) != EOF)
        putc(last = ch, m);
    if (last != '\n')
        putc('\n', m);
    fclose(f);
    fclose(m);
    return text;
}

static void vnote(char **text, const char *format, va_list args)
{
    char *line;
    vasprintf(&line, format, args);
    size_t n = *text ? strlen(*text) : 0;
    *text = realloc(*text, n + strlen(line) + 2);
    strcpy(*text + n, line);
    strcat(*text + n, "\n");
    free(line);
}

/* Appends a line to text. */
static void note(char **text, const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vnote(text, format, args);
    va_end(args);
}

/* Appends a line to the active page. */
static void edit(Control *c, const char *format, ...)
{
    if (c->active < 0)
        return;
    va_list args;
    va_start(args, format);
    vnote(&c->pages[c->active], format, args);
    va_end(args);
}

static char *page(Control *c) { return c->active < 0 ? NULL : c->pages[c->active]; }

static void addpage(Control *c, char *text)
{
    c->pages = realloc(c->pages, ++c->npages * sizeof(char *));
    c->pages[c->active = c->npages - 1] = text;
}

/* The n-th line of text that starts with prefix, after the prefix; its length in *len. */
static const char *line(const char *text, const char *prefix, int n, int *len)
{
    size_t k = strlen(prefix);
    for (const char *p = text; p && *p; p = strchr(p, '\n') + 1)
        if (!strncmp(p, prefix, k) && n-- == 0) {
            *len = strcspn(p + k, "\n");
            return p + k;
        }
    return NULL;
}

static int savepage(const char *path, const char *type, const char *text)
{
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    fprintf(f, "%s\n%s", type, text);
    return fclose(f) == 0;
}

/* Writes a line naming the format, the notes, then each page after a line "page N". */
static int savepages(const char *path, const char *format, const char *notes, char **pages, int from, int to)
{
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    fprintf(f, "%s\n%s", format, notes ? notes : "");
    for (int i = from; i < to; i++)
        fprintf(f, "page %d\n%s", i, pages[i]);
    return fclose(f) == 0;
}

/* The file that direct scan writes for page n. */
static char *directfile(const char *folder, int n, const char *type)
{
    char *path;
    asprintf(&path, "%s/%d.%s", folder, n, type);
    return path;
}

static int32_t QueryInterface(Control *c, const GUID *iid, void **out)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID))
        && memcmp(iid, &IID_DScanner, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    c->refs++;
    *out = c;
    return S_OK;
}

static uint32_t AddRef(Control *c) { return ++c->refs; }

static uint32_t Release(Control *c)
{
    int refs = --c->refs;
    if (refs)
        return refs;
    for (int i = 0; i < c->nsources; i++)
        free(c->sources[i]);
    for (int i = 0; i < c->npages; i++)
        free(c->pages[i]);
    free(c->sources), free(c->pages), free(c->pdf), free(c->docx), free(c->ocr);
    free(c->barcodes), free(c->folder), free(c->type), free(c);
    return 0;
}

static int32_t NotImplemented(void) { return E_NOTIMPL; }

static long CatchAll(void)
{
    printf("not served by the stand-in\n");
    fflush(stdout);
    return 0;
}

/* ---- _DScanner: 2. image sources and scanning ---- */

static int16_t GetNumImageSources(Control *c) { return c->nsources; }

static BSTR GetImageSourceName(Control *c, int16_t i)
{
    return bstr(i >= 0 && i < c->nsources ? c->sources[i] : "");
}

static VBOOL SelectImageSourceByIndex(Control *c, int16_t i)
{
    if (i < 0 || i >= c->nsources)
        return 0;
    c->source = i;
    return -1;
}

static void SetCaptureArea(Control *c, double left, double top, double width, double height)
{
    c->area[0] = left, c->area[1] = top, c->area[2] = width, c->area[3] = height;
}

static void GetCaptureArea(Control *c, double *left, double *top, double *width, double *height)
{
    *left = c->area[0], *top = c->area[1], *width = c->area[2], *height = c->area[3];
}

static int16_t Scan(Control *c)
{
    char *text = c->source < 0 ? NULL : readfile(c->sources[c->source]);
    if (!text)
        return 1;
    note(&text, "Scan %g %g %g %g", c->area[0], c->area[1], c->area[2], c->area[3]);
    if (!c->direct) {
        addpage(c, text);
        return 0;
    }
    char *path = directfile(c->folder, c->scanned, c->type);
    int done = savepage(path, c->type, text);
    c->scanned += done;
    free(path), free(text);
    return !done;
}

/* ---- 3. load an image file ---- */

static void LoadImage(Control *c, BSTR name)
{
    char *path = utf8(name), *text = readfile(path);
    if (text)
        addpage(c, text);
    free(path);
}

/* ---- 4. pages ---- */

static int16_t GetActivePageNo(Control *c) { return c->active; }

static void SetActivePageNo(Control *c, int16_t n)
{
    if (n >= 0 && n < c->npages)
        c->active = n;
}

static VBOOL DeletePage(Control *c, int16_t n)
{
    if (n < 0 || n >= c->npages)
        return 0;
    free(c->pages[n]);
    memmove(c->pages + n, c->pages + n + 1, (--c->npages - n) * sizeof(char *));
    if (c->active > n || c->active == c->npages)
        c->active--;
    return -1;
}

static VBOOL DeleteAllPages(Control *c)
{
    while (c->npages)
        DeletePage(c, 0);
    return -1;
}

/* ---- 5. edit the active page ---- */

static void Rotate90(Control *c) { edit(c, "Rotate90"); }
static void Rotate(Control *c, int16_t value) { edit(c, "Rotate %d", value); }
static void RotateAt(Control *c, double angle) { edit(c, "RotateAt %g", angle); }
static void ConvertTo1bpp(Control *c) { edit(c, "ConvertTo1bpp"); }

static void DrawText(Control *c, int16_t x, int16_t y, BSTR text)
{
    char *s = utf8(text);
    edit(c, "text %s", s);
    free(s);
}

static VBOOL ApplyChange(Control *c) { return page(c) ? -1 : 0; }

/* ---- 6. view ---- */

static void SetScrollBarPos(Control *c, int32_t x, int32_t y) { c->horz = x, c->vert = y; }
static int32_t GetHorzScrollBarPos(Control *c) { return c->horz; }
static int32_t GetVertScrollBarPos(Control *c) { return c->vert; }

/* ---- 7. save the active page ---- */

static int16_t Save(Control *c, BSTR name, BSTR type)
{
    char *path = utf8(name), *t = utf8(type);
    int done = page(c) && savepage(path, t, page(c));
    free(path), free(t);
    return !done;
}

/* ---- 8. save all pages ---- */

static VBOOL SaveAll(Control *c, BSTR name, VBOOL onefile, int16_t serial, const char *format, const char *notes)
{
    char *path = utf8(name);
    int done = c->npages > 0;
    if (onefile)
        done = done && savepages(path, format, notes, c->pages, 0, c->npages);
    else {
        char *dot = strrchr(path, '.'), *slash = strrchr(path, '/'), *file;
        if (!dot || (slash && dot < slash))
            dot = path + strlen(path);
        for (int i = 0; i < c->npages && done; i++) {
            asprintf(&file, "%.*s%d%s", (int)(dot - path), path, serial + i, dot);
            done = savepages(file, format, notes, c->pages, i, i + 1);
            free(file);
        }
    }
    free(path);
    return done ? -1 : 0;
}

static VBOOL SaveAllPage2PDF(Control *c, BSTR name, VBOOL onefile, int16_t serial)
{
    return SaveAll(c, name, onefile, serial, "PDF", c->pdf);
}

static VBOOL SaveAllPage2TIF(Control *c, BSTR name, VBOOL onefile, int16_t serial)
{
    return SaveAll(c, name, onefile, serial, "TIF", NULL);
}

static VBOOL SaveAllPage2Docx(Control *c, BSTR name, VBOOL onefile, int16_t serial)
{
    return SaveAll(c, name, onefile, serial, "DOCX", c->docx);
}

static void PDFSetPassword(Control *c, BSTR owner, BSTR user)
{
    char *o = utf8(owner), *u = utf8(user);
    note(&c->pdf, "PDFSetPassword %s %s", o, u);
    free(o), free(u);
}

static void PDFSetEncryption40bit(Control *c, VBOOL print, VBOOL edit, VBOOL extract, VBOOL annotate)
{
    note(&c->pdf, "PDFSetEncryption40bit %d %d %d %d", !!print, !!edit, !!extract, !!annotate);
}

static void PDFSetEncryption128bit(Control *c, VBOOL print, VBOOL hiquality, VBOOL edit, VBOOL extract,
                                   VBOOL annotate, VBOOL forms, VBOOL extracttext, VBOOL assemble)
{
    note(&c->pdf, "PDFSetEncryption128bit %d %d %d %d %d %d %d %d", !!print, !!hiquality, !!edit, !!extract,
         !!annotate, !!forms, !!extracttext, !!assemble);
}

static int32_t PDFAddFont(Control *c, BSTR name, VBOOL bold, VBOOL italic)
{
    char *s = utf8(name);
    note(&c->pdf, "PDFAddFont %s %d %d", s, !!bold, !!italic);
    free(s);
    return ++c->fonts;
}

static VBOOL PDFDrawText(Control *c, int32_t n, int32_t x, int32_t y, BSTR text, int32_t font, int16_t size,
                         int16_t rotation)
{
    char *s = utf8(text);
    note(&c->pdf, "PDFDrawText %d %d %d %s %d %d %d", n, x, y, s, font, size, rotation);
    free(s);
    return -1;
}

static VBOOL DocxAddChar(Control *c, int16_t n, BSTR ch, int32_t col, int32_t row, BSTR font, int16_t size,
                         int16_t bgr, int16_t bgg, int16_t bgb, int16_t fgr, int16_t fgg, int16_t fgb,
                         VBOOL bold, VBOOL italic, VBOOL underline)
{
    char *s = utf8(ch), *f = utf8(font);
    note(&c->docx, "DocxAddChar %d %s %d %d %s %d %d %d %d %d %d %d %d %d %d", n, s, col, row, f, size,
         bgr, bgg, bgb, fgr, fgg, fgb, !!bold, !!italic, !!underline);
    free(s), free(f);
    return -1;
}

/* ---- 9. print and copy ---- */

static int16_t PrintImage2Printer(Control *c, BSTR printer)
{
    if (!page(c))
        return 1;
    char *name = utf8(printer);
    for (const char *p = page(c); *p; p = strchr(p, '\n') + 1)
        printf("%s: %.*s\n", name, (int)strcspn(p, "\n"), p);
    fflush(stdout);
    free(name);
    return 0;
}

static VBOOL Copy2Clipboard(Control *c) { return page(c) ? -1 : 0; }
static int32_t Copy2HBITMAP(Control *c) { return c->active + 1; }

/* ---- 10. OCR: the active page's text lines ---- */

static int16_t OCRStartScan(Control *c, int16_t dictionary, BSTR path)
{
    if (!page(c))
        return 1;
    size_t size;
    const char *s;
    free(c->ocr);
    FILE *m = open_memstream(&c->ocr, &size);
    for (int i = 0, len; (s = line(page(c), "text ", i, &len)); i++)
        fprintf(m, "%s%.*s", i ? "\n" : "", len, s);
    fclose(m);
    return 0;
}

static BSTR OCRGetRecognizedText(Control *c) { return bstr(c->ocr); }

static int32_t OCRGetRecognizedCharCount(Control *c)
{
    int n = 0;
    for (const unsigned char *p = (const unsigned char *)c->ocr; p && *p; p++)
        n += (*p & 0xC0) != 0x80;
    return n;
}

static VBOOL OCRSaveRecognizedText(Control *c, BSTR name)
{
    char *path = utf8(name);
    FILE *f = c->ocr ? fopen(path, "w") : NULL;
    int done = f && fputs(c->ocr, f) >= 0;
    free(path);
    return f && !fclose(f) && done ? -1 : 0;
}

static int16_t OCR2SearchableMultipagePDF(Control *c, BSTR name, int16_t dictionary, BSTR path)
{
    return !SaveAll(c, name, -1, 0, "PDF", c->pdf);
}

/* ---- 11. barcodes ---- */

static int16_t BarCodeReadFullPage(Control *c)
{
    int n = 0, len;
    free(c->barcodes);
    c->barcodes = page(c) ? strdup(page(c)) : NULL;
    while (line(c->barcodes, "barcode ", n, &len))
        n++;
    return n;
}

/* Of the i-th barcode read, its type, or else its value. */
static BSTR barcode(Control *c, int16_t i, int value)
{
    int len;
    const char *s = line(c->barcodes, "barcode ", i, &len);
    if (!s)
        return bstr("");
    int type = strcspn(s, " \n");
    return value ? bstrn(s + type + 1, len > type ? len - type - 1 : 0) : bstrn(s, type);
}

static BSTR BarCodeGetType(Control *c, int16_t i) { return barcode(c, i, 0); }
static BSTR BarCodeGetValue(Control *c, int16_t i) { return barcode(c, i, 1); }

/* ---- 12. blank pages ---- */

static double BlankPageGetConfidence(Control *c)
{
    int len;
    return page(c) && !line(page(c), "text ", 0, &len) && !line(page(c), "barcode ", 0, &len) ? 100 : 0;
}

static VBOOL BlankPageIsBlank(Control *c, double confidence)
{
    return page(c) && BlankPageGetConfidence(c) >= confidence ? -1 : 0;
}

/* ---- 13. direct scan: each Scan writes folder/N.type ---- */

static void DirectScanInit(Control *c, VBOOL enable, BSTR folder, BSTR type)
{
    free(c->folder), free(c->type);
    c->direct = enable, c->scanned = 0;
    c->folder = utf8(folder), c->type = utf8(type);
}

static void DirectMerge(Control *c, BSTR name, const char *format, const char *notes)
{
    char **pages = calloc(c->scanned + 1, sizeof(char *)), *path;
    int n = 0;
    for (int i = 0; i < c->scanned; i++) {
        char *text = readfile(path = directfile(c->folder, i, c->type)), *lines;
        if (text) { /* the page's lines follow the type's */
            lines = strchr(text, '\n') + 1;
            memmove(text, lines, strlen(lines) + 1);
            pages[n++] = text;
        }
        free(path);
    }
    savepages(path = utf8(name), format, notes, pages, 0, n);
    while (n)
        free(pages[--n]);
    free(pages), free(path);
}

static void DirectMergePDF(Control *c, BSTR name) { DirectMerge(c, name, "PDF", c->pdf); }
static void DirectMergeTIF(Control *c, BSTR name) { DirectMerge(c, name, "TIF", NULL); }

static void DirectScanClearAllPages(Control *c, BSTR folder)
{
    char *dir = utf8(folder), *path;
    while (c->scanned)
        unlink(path = directfile(dir, --c->scanned, c->type)), free(path);
    free(dir);
}

/* ---- 14. database field: no database host here ---- */

static VBOOL WriteBinary(Control *c, void *field) { return page(c) && field ? -1 : 0; }

/* ---- 15. about box ---- */

static void AboutBox(Control *c)
{
    printf("Scanner control stand-in (stubs/ole32.c): pages are text lines; no device or engines\n");
    fflush(stdout);
}

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    *out = NULL;
    if (memcmp(clsid, &CLSID_Scanner, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    if (!vtbl[0]) {
        for (int i = 0; i < NSLOTS; i++)
            vtbl[i] = i < 7 ? (void *)NotImplemented : (void *)CatchAll;
        vtbl[0] = QueryInterface, vtbl[1] = AddRef, vtbl[2] = Release;
        /* _DScanner method N is slot 7 + N */
        vtbl[7] = Rotate90, vtbl[8] = Copy2Clipboard, vtbl[9] = Save, vtbl[13] = Copy2HBITMAP;
        vtbl[17] = PrintImage2Printer, vtbl[22] = GetNumImageSources, vtbl[23] = GetImageSourceName;
        vtbl[24] = GetHorzScrollBarPos, vtbl[25] = GetVertScrollBarPos, vtbl[26] = SetScrollBarPos;
        vtbl[27] = WriteBinary, vtbl[28] = Scan, vtbl[29] = ApplyChange, vtbl[30] = DrawText;
        vtbl[31] = GetActivePageNo, vtbl[32] = SaveAllPage2PDF, vtbl[33] = SaveAllPage2TIF;
        vtbl[34] = SelectImageSourceByIndex, vtbl[35] = SetActivePageNo, vtbl[40] = Rotate, vtbl[41] = DeletePage;
        vtbl[42] = SetCaptureArea, vtbl[43] = GetCaptureArea, vtbl[44] = RotateAt;
        vtbl[48] = OCRGetRecognizedCharCount, vtbl[54] = OCRGetRecognizedText, vtbl[56] = OCRSaveRecognizedText;
        vtbl[58] = OCRStartScan, vtbl[60] = OCR2SearchableMultipagePDF, vtbl[61] = PDFSetPassword;
        vtbl[62] = PDFSetEncryption40bit, vtbl[63] = PDFSetEncryption128bit, vtbl[65] = ConvertTo1bpp;
        vtbl[74] = BarCodeGetType, vtbl[75] = BarCodeGetValue, vtbl[77] = BarCodeReadFullPage;
        vtbl[78] = PDFAddFont, vtbl[84] = PDFDrawText, vtbl[90] = DeleteAllPages;
        vtbl[91] = BlankPageGetConfidence, vtbl[92] = BlankPageIsBlank, vtbl[95] = SaveAllPage2Docx;
        vtbl[96] = DocxAddChar, vtbl[97] = DirectMergePDF, vtbl[98] = DirectMergeTIF;
        vtbl[99] = DirectScanClearAllPages, vtbl[100] = DirectScanInit, vtbl[101] = LoadImage, vtbl[102] = AboutBox;
    }
    Control *c = calloc(1, sizeof(Control));
    c->vtbl = vtbl;
    c->refs = 1;
    c->source = c->active = -1;
    char *list = getenv("SCANNER_STANDIN_SOURCES"), *copy = strdup(list ? list : ""), *rest = copy, *name;
    while ((name = strsep(&rest, ":")))
        if (*name) {
            c->sources = realloc(c->sources, ++c->nsources * sizeof(char *));
            c->sources[c->nsources - 1] = strdup(name);
        }
    free(copy);
    int32_t hr = QueryInterface(c, iid, out);
    Release(c);
    return hr;
}
