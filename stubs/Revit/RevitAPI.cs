// Stands in for Revit 2025's API: only the members CynoVel calls, keeping the ribbon it builds.
using System.Collections.Generic;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public class TransactionAttribute(TransactionMode mode) : System.Attribute { public TransactionMode Mode = mode; }
}

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Only Succeeded here; Revit's Result also has Failed and Cancelled.
    /// </summary>
    public enum Result { Succeeded }
    public record PushButtonData(string Name, string Text, string AssemblyName, string ClassName);

    public interface IExternalApplication { Result OnStartup(UIControlledApplication app); Result OnShutdown(UIControlledApplication app); }

    public class UIControlledApplication
    {
        public List<RibbonPanel> Panels = new();
        /// <summary>
        /// Repeated names add another panel here; Revit throws.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string name)
        {
            var panel = new RibbonPanel(name);
            Panels.Add(panel);
            return panel;
        }
    }

    public class RibbonPanel(string name)
    {
        public string Name = name;
        public List<PushButton> Items = new();
        public PushButton AddItem(PushButtonData data)
        {
            var button = new PushButton(data);
            Items.Add(button);
            return button;
        }
    }

    public class PushButton(PushButtonData data)
    {
        public PushButtonData Data = data;
        public string ToolTip;
        public object LargeImage;
    }
}
