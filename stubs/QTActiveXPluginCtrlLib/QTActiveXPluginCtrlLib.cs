// Stand-in for QTActiveXPluginCtrlLib, the COM interop assembly that tlbimp generates from the
// QT ActiveX plug-in's type library on a Windows machine that has the plug-in installed. COM
// isn't here, so this holds only the interfaces that AxQTActiveXPluginCtrlLib names, without
// members, since the wrapper calls none. Build against the real interop assembly on Windows.
namespace QTActiveXPluginCtrlLib
{
    /// <summary>The plug-in control's interface, attached by AxQTPluginControl.</summary>
    public interface IQTPluginControl
    {
    }

    /// <summary>The element behavior's interface, attached by AxQTElementBehavior.</summary>
    public interface IQTElementBehavior
    {
    }

    /// <summary>The plug-in control's event interface, sunk by AxQTPluginControlEventMulticaster.</summary>
    public interface _IQTPluginControlEvents
    {
    }
}
