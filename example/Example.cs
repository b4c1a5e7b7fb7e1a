/*
 * Shows the library's pieces working together in one form. The constructor builds the controls and
 * hands over the decoder parameters and imaging settings. Run starts on the Shown event, turns the
 * imager on and off under a wait cursor, then writes the imaging devices, the platform and the
 * grid's row count to the console.
 */
using System;
using System.Windows.Forms;
using Symbol;

// A form program's use of the library: the main form with a viewfinder and the decoder
// parameters in a property grid. It closes itself once it has been shown.
class Example : Form
{
    readonly PictureBox viewfinder = new PictureBox { Dock = DockStyle.Left };
    readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
    readonly Imaging.Imaging imaging = new Imaging.Imaging();

    Example()
    {
        Text = "Example";
        Controls.Add(grid);
        Controls.Add(viewfinder);
        grid.SelectedObject = new Barcode.DecoderParams();
        // A JPEG quality of 80 lies inside the 0 to 100 range that enabling the imager checks.
        imaging.ConfigureFormatParams = new Imaging.ImageFormats { FileFormat = Symbol.Imaging.FileFormats.JPEG, JPEGQuality = 80 };
        imaging.ControlForViewFinder = viewfinder;
        imaging.OnStatus += (sender, status) => Console.WriteLine("Imaging status: " + status);
        Shown += (sender, e) => Run();
    }

    void Run()
    {
        // Set first, because Win32.WaitCursor changes the cursor of MainHelper.FormMain.
        MainHelper.FormMain = this;
        Win32.WaitCursor = true;
        imaging.EnableImager = true;
        Console.WriteLine("Imager enabled");
        imaging.EnableImager = false;
        Console.WriteLine("Imager disabled");
        Win32.WaitCursor = false;
        foreach (Symbol.Imaging.Device device in Symbol.Imaging.Device.AvailableDevices)
            Console.WriteLine("Imaging device: " + device.Text);
        Console.WriteLine("Platform: " + Win32.PlatformType);
        // The null-conditional chain prints an empty count when no grid item is selected or the
        // item has no parent.
        Console.WriteLine("Property grid rows: " + grid.SelectedGridItem?.Parent?.GridItems.Count);
        Close();
    }

    [STAThread]
    static void Main()
    {
        Application.Run(new Example());
    }
}
