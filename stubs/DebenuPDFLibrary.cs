namespace DebenuPDFLibraryDLL1011 { public class PDFLibrary { public PDFLibrary(string p){} } }
