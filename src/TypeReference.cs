/// <summary>
/// A reference to a named type in an assembly.
/// </summary>
internal class TypeReference
{
    private readonly string name;

    public TypeReference(string name, AssemblyReference assembly)
    {
        this.name = name;
        Assembly = assembly;
    }

    /// <summary>
    /// The assembly that holds the type.
    /// </summary>
    public AssemblyReference Assembly { get; }

    /// <summary>
    /// The kind of the type.
    /// </summary>
    public virtual TypeKind Kind => TypeKind.Class;

    /// <summary>
    /// The name of the type.
    /// </summary>
    public virtual string Name => name;

    /// <summary>
    /// The name of the type with the display name of its assembly.
    /// </summary>
    public virtual string QualifiedName => Name + ", " + Assembly.DisplayName;
}
