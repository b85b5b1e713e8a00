using System;

namespace Filters.Annotations
{
  /// <summary>
  /// Specify what is considered to be used implicitly when marked
  /// with <see cref="MarkAsUsedAttribute"/> or <see cref="UsedImplicitlyAttribute"/>.
  /// </summary>
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Default is Access | Assign | InstantiatedWithFixedConstructorSignature, that is 1 | 2 | 4 =
    /// 7. InstantiatedNoFixedConstructorSignature (8) is not included, so it must be requested
    /// explicitly.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Only entity marked with attribute considered used.</summary>
    Access = 1,
    /// <summary>Indicates implicit assignment or instantiation of the marked type.</summary>
    Assign = 2,
    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type.</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }
}
