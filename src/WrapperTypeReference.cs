/// <summary>
/// A reference to a type built over another type (its parent), in the parent's assembly.
/// </summary>
internal abstract class WrapperTypeReference : TypeReference
{
    protected WrapperTypeReference(TypeReference parent)
        : base(parent.Name, parent.Assembly)
    {
    }
}
