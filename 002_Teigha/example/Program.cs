/*
 * Sets a group of PDF export values and prints each one as its getter returns it. It then wraps
 * one of two native databases made through Module1 without owning it, and raises one xref-attach
 * notification on it, printing what the handler receives.
 */
using System;
using System.Drawing;
using Teigha.DatabaseServices;
using Teigha.Export_Import;

// Does the host's part for the library: sets PDF export settings and prints them as read back;
// then plays the engine's part, through its stand-in, to raise a database notification.
static unsafe class Program
{
    static void Main()
    {
        mPDFExportParams settings = new mPDFExportParams();
        settings.UseHLR = true;
        settings.FlateCompression = true;
        settings.vectorDPI = 1200;
        settings.colorImagesDPI = 2400;
        // Versions is never set here, so its line shows the default value, cast to its number.
        settings.DCTQuality = 250;
        settings.PRCMode = PRCSupport.AsMesh;
        settings.BackgroundColor = Color.FromArgb(255, 10, 20, 30);
        Console.WriteLine("FlateCompression: " + settings.FlateCompression);
        Console.WriteLine("UseHLR: " + settings.UseHLR);
        Console.WriteLine("vectorDPI: " + settings.vectorDPI);
        Console.WriteLine("colorImagesDPI: " + settings.colorImagesDPI);
        Console.WriteLine("DCTQuality: " + settings.DCTQuality);
        Console.WriteLine("PRCMode: " + settings.PRCMode + ", Versions: " + (int)settings.Versions);
        Console.WriteLine("BackgroundColor: " + settings.BackgroundColor);

        OdDbDatabase* drawing = Module1.New<OdDbDatabase>("OdDbDatabase");
        OdDbDatabase* xref = Module1.New<OdDbDatabase>("OdDbDatabase");
        OdString* fileName = Module1.NewOdString("site-plan.dwg");
        // false means the wrapper does not own the native database.
        Database database = new Database(new IntPtr(drawing), false);
        // Identity is tested by native pointer, which ties sender to database and e.From to xref
        // whatever wrappers carry them.
        database.XrefBeginAttached += (sender, e) => Console.WriteLine("XrefBeginAttached: " + e.FileName
            + (((Database)sender).UnmanagedObject == database.UnmanagedObject ? ", on this database" : "")
            + (e.From.UnmanagedObject == new IntPtr(xref) ? ", from the xref's database" : ""));
        Module1.Notify(drawing, reactor => Module1.XrefBeginAttached(reactor, drawing, fileName, xref));
    }
}
