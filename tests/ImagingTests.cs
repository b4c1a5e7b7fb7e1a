/*
 * Drives Imaging.Imaging through the EnableImager property and the Enable and Disable methods, and
 * records what OnStatus reports. The rotation and JPEG quality of the format settings are checked
 * when the imager is enabled. A failed check reports IMAGE_CAPTURE_OP_FAILED once and leaves the
 * imager closed.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Imaging;
using Xunit;

public class ImagingTests
{
    static List<IMAGING_STATUSCODES> Listen(Imaging.Imaging imaging)
    {
        var statuses = new List<IMAGING_STATUSCODES>();
        imaging.OnStatus += (sender, status) => statuses.Add(status);
        return statuses;
    }

    [Fact]
    public void EnableAndDisableAsAFormProgramDoes()
    {
        using (var viewfinder = new PictureBox())
        using (var imaging = new Imaging.Imaging())
        {
            var statuses = Listen(imaging);
            MemoryStream pressed = null;
            imaging.OnStage2TriggerPress += (sender, stream) => pressed = stream;
            imaging.ImageFileName = "capture.jpg";
            imaging.ControlForViewFinder = viewfinder;
            imaging.DeviceIdForTrigger = TRIGGER_ID.TRIGGER_DEVICE_ID_INTERNAL_1;
            imaging.ConfigureFormatParams = new ImageFormats { FileFormat = Symbol.Imaging.FileFormats.JPEG, JPEGQuality = 80, Rotate = 90 };
            imaging.EnableImager = true;
            imaging.EnableImager = false;
            imaging.EnableImager = true;
            imaging.EnableImager = false;
            // Two enable and disable cycles with valid settings report no status and never raise
            // the stage two trigger event.
            Assert.Empty(statuses);
            Assert.Null(pressed);
        }
    }

    [Fact]
    public void ASecondEnableDoesNothingMoreUntilDisabled()
    {
        var imaging = new Imaging.Imaging();
        var statuses = Listen(imaging);
        var formats = new ImageFormats();
        imaging.ConfigureFormatParams = formats;
        imaging.Enable();
        // Rotate is changed on the object already handed over; 45 is not a multiple of 90.
        formats.Rotate = 45;
        // A second Enable while enabled does nothing, so the bad rotation goes unnoticed here.
        imaging.Enable();
        Assert.Empty(statuses);
        imaging.Disable();
        imaging.Enable();
        // After Disable, the next Enable reads the 45 from the same object and fails once.
        Assert.Single(statuses, IMAGING_STATUSCODES.IMAGE_CAPTURE_OP_FAILED);
    }

    [Fact]
    public void AFailedEnableReportsAndLeavesTheDeviceClosed()
    {
        var imaging = new Imaging.Imaging();
        var statuses = Listen(imaging);
        var formats = new ImageFormats { JPEGQuality = 101 };
        imaging.ConfigureFormatParams = formats;
        imaging.EnableImager = true;
        // 101 is above the 0 to 100 quality range, so the enable fails and the imager stays
        // closed, which lets the next true try again.
        Assert.Single(statuses, IMAGING_STATUSCODES.IMAGE_CAPTURE_OP_FAILED);
        formats.JPEGQuality = 100;
        formats.Rotate = 271;
        // 271 is above the 270 rotation limit, giving the second failure.
        imaging.EnableImager = true;
        Assert.Equal(2, statuses.Count);
        formats.Rotate = 270;
        imaging.EnableImager = true;
        imaging.EnableImager = true;
        // 270 passes; the repeated true adds no status because the imager is already enabled.
        Assert.Equal(2, statuses.Count);
    }
}
