//-----------------------------------------------------------------------------
// File: Versioning.cs
//-----------------------------------------------------------------------------

#region Using Directives


#endregion


//=============================================================================
/// <summary>
/// This namespace is responsible for AssemblyVersion setup during the build cycle.
/// </summary>
//=============================================================================
namespace CymeTix
{
  /// <summary>
  /// This class holds the build specific values used for the product's
  /// version and company information.
  /// </summary>
  public sealed class Versioning
  {
    #region Public Constants

    /// <summary>
    /// These are compile-time constants, so assemblies that reference them copy the values at build
    /// time and must be rebuilt to pick up a change.
    /// </summary>
    public const string Company = "Ixvoto Systems, Inc.";
    public const string Product = "SIDirect Device Integration Objects";
    public const string Copyright = "(c) 2007 Ixvoto Systems, Inc.";
    public const string Trademark = "Galleto and ArchestrA are trademarks of Ixvoto Systems, Inc.";
    public const string Configuration = "Release";
    /// <summary>
    /// Kept as a string so the leading zero is preserved in version text.
    /// </summary>
    public const string BuildNumber = "0207";
    public const string BuildMaintenanceNumber = "0";

    #endregion


    /// <summary>
    /// Default private constructor since no members are being 
    /// ever instantiated for this class.
    /// </summary>
    private Versioning()
    {
    }

  }
}
