/*
 * Wraps a parent type reference as an array-kind reference whose Name adds a suffix built from the
 * stored rank; QualifiedName adds that suffix plus a decrypted string and the assembly display
 * name.
 */
using System;
using System.Text;

internal sealed class SeparatedList : WrapperTypeReference
{
    private int rank;

    public int ItemCount => rank;

    public SeparatedList(TypeReference parent, int rank)
        : base(parent)
    {
        this.rank = rank;
    }

    public override TypeKind Kind => TypeKind.Array;

    public override string Name => base.Name + BuildSuffix();

    /// <summary>
    /// Starts from base.Name rather than Name, so the suffix appears once.
    /// </summary>
    public override string QualifiedName => base.Name + BuildSuffix() + StringDecryptor.Decrypt("", 60492) + Assembly.DisplayName;

    private string BuildSuffix()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(StringDecryptor.Decrypt("", 62322));
        for (int index = 0; index < rank; index++)
        {
            // A separator goes only between positions, so rank 3 appends two and rank 0 or 1
            // appends none.
            if (index < rank - 1)
            {
                stringBuilder.Append(StringDecryptor.Decrypt("", 63712));
            }
        }
        stringBuilder.Append(StringDecryptor.Decrypt("", 62006));
        return stringBuilder.ToString();
    }
}
