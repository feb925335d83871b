/*
 * Exposes the inherited editor to COM under a fixed identity and points it at its own dictionary
 * resource.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// AutoDual generates a class interface usable by both early-bound and late-bound COM clients.
/// </summary>
[Guid("065E2298-034A-461E-B2FB-3BAEA5A8D1D8")]
[ClassInterface(ClassInterfaceType.AutoDual)]
[ProgId("ArchestrA.S7C_S7_200.3")]
public sealed class _S7C_S7_200Editor: S7C_S7_200Editor.S7C_S7_200Editor
{
  public _S7C_S7_200Editor()
  {
    // Runs after the base constructor, so this value replaces any dictionary the base class set.
    this.Dictionary = "ArchestrA:S7C_S7_2003.aaDCT";
  }
}
