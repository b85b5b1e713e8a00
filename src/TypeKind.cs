/// <summary>
/// The kinds of type that a type reference names.
/// </summary>
internal enum TypeKind
{
    Class,
    Array
}
