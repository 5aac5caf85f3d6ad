/*
 * Checks that the add-in's startup throws FileNotFoundException for a PresentationCore assembly,
 * yet shutdown still returns Succeeded.
 */
using System.IO;
using Autodesk.Revit.UI;
using Xunit;

public class CynoVelTests
{
    [Fact]
    public void StartupMakesThePanelAndStopsAtWpfThenShutdownSucceeds()
    {
        var app = new CynoVel.CynoVel();
        var ui = new UIControlledApplication();
        var error = Assert.Throws<FileNotFoundException>(() => app.OnStartup(ui));
        Assert.StartsWith("PresentationCore", error.FileName);
        // The panel is created before the failure, and only once.
        Assert.Equal("Cyvivia", Assert.Single(ui.Panels).Name);
        Assert.Equal(Result.Succeeded, app.OnShutdown(ui));
    }
}
