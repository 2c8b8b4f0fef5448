// PDFsharp 6 names the font style enum of the 1.x builds XFontStyleEx.
global using XFontStyle = PdfSharp.Drawing.XFontStyleEx;
