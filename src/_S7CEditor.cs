using System;

/// <summary>
/// The Simatic Controller Editor class.  
/// assigns the custom dictionary file.
/// </summary>
///
[System.Runtime.InteropServices.ProgId("ArchestrA.S7C.4")]
[System.Runtime.InteropServices.Guid("785FEC80-7D14-40b2-B8EA-15673B21B6E8")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
public sealed class _S7CEditor : S7CEditor.S7CEditor
{

	/// <summary>
	/// The base constructor runs first, so this dictionary replaces any the base assigned.
	/// </summary>
	public _S7CEditor():base()
	{
		// Set dictionary.
		this.Dictionary = @"ArchestrA:S7C4.aaDCT";
	}
}
