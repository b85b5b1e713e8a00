/// <summary>
/// A reference to an assembly, by its display name.
/// </summary>
internal sealed class AssemblyReference
{
    /// <summary>
    /// Keeps the display name exactly as passed, without parsing it.
    /// </summary>
    public AssemblyReference(string displayName)
    {
        DisplayName = displayName;
    }

    /// <summary>
    /// The display name of the assembly.
    /// </summary>
    public string DisplayName { get; }
}
