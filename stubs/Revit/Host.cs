// Stands in for Revit starting an add-in: args are the add-in's assembly path and application class.
using System;
using System.Reflection;
using Autodesk.Revit.UI;

var app = (IExternalApplication)Activator.CreateInstance(Assembly.LoadFrom(args[0]).GetType(args[1], true));
var ui = new UIControlledApplication();
try { Console.WriteLine(app.OnStartup(ui)); }
catch (Exception e) { Console.WriteLine(e.Message); }
foreach (var panel in ui.Panels)
{
    Console.WriteLine(panel.Name);
    foreach (var button in panel.Items) Console.WriteLine($"  {button.Data} {button.ToolTip}");
}
Console.WriteLine(app.OnShutdown(ui));
