using System;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;

namespace CynoVel
{
    /// <summary>
    /// This attribute belongs on commands. The application class itself opens no transactions.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class CynoVel : IExternalApplication
    {

        public Result OnStartup(UIControlledApplication app)
        {
            // Create a new panel
            RibbonPanel cyviviaPanel = app.CreateRibbonPanel("Cyvivia");

            // Add a simple push button to the panel
            AddSimplePushButton(cyviviaPanel);

            return Result.Succeeded;
        }

        /// <summary>
        /// The assembly path and class name are resolved when the button is clicked, not at
        /// startup, so a missing DLL shows up only as a failure on click.
        /// </summary>
        private void AddSimplePushButton(RibbonPanel panel)
        {
            // Create a PushButtonData instance
            PushButtonData buttonData = new PushButtonData(
                "CyviviaAPI",  // Internal ID
                "Cyvivia BOQ Sync", // Button Label
                @"C:\ProgramData\Autodesk\Revit\Addins\2025\Cyvivia\CyviviaAPI.dll",  // Assembly location
                "CyviviaAPI.ScheduleCreation"  // Fully qualified class name
            );

            // Set button properties
            PushButton pushButton = panel.AddItem(buttonData) as PushButton;
            pushButton.ToolTip = "Your project will be sent to your Cyvivia BOQ Online Account.";
            // The icon is loaded from a fixed file path when Revit starts up.
            pushButton.LargeImage = new System.Windows.Media.Imaging.BitmapImage(
                new Uri(@"C:\ProgramData\Autodesk\Revit\Addins\2025\Cyvivia\afx_sync.png")
            );
        }


        /// <summary>
        /// Nothing is created here that needs releasing, so shutdown only reports success.
        /// </summary>
        public Result OnShutdown(UIControlledApplication app)
        {
            return Result.Succeeded;
        }
    }
}
