using System.Runtime.InteropServices;

/// <summary>
/// COM-registered editor for the S7 driver
/// </summary>
[ProgId("ArchestrA.S7C_S7.4")]
[Guid("6DE78B76-DE9D-41BC-9A1F-97A1A2949BAF")]
[ClassInterface(ClassInterfaceType.AutoDual)]
public sealed class _S7C_S7Editor : S7C_S7Editor.S7C_S7Editor
{
    /// <summary>
    /// Initializes the S7C_S7 Editor
    /// Sets the dictionary path for template filtering
    /// </summary>
    public _S7C_S7Editor()
    {
        // Set in the constructor, so each COM-created instance holds this path before any member
        // is called.
        base.Dictionary = "ArchestrA:S7C_S74.aaDCT";
    }
}
