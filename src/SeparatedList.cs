using System;
using System.Text;

internal sealed class SeparatedList : WrapperTypeReference
{
    private int numparams;

    public int ItemCount => numparams;

    public SeparatedList(TypeReference parent, int myData)
        : base(parent)
    {
        numparams = myData;
    }

    public override TypeKind Kind => TypeKind.Array;

    public override string Name => base.Name + BuildSuffix();

    public override string QualifiedName => base.Name + BuildSuffix() + StringDecryptor.Decrypt("", 60492) + Assembly.DisplayName;

    private string BuildSuffix()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(StringDecryptor.Decrypt("", 62322));
        for (int num = 0; num < numparams; num++)
        {
            if (num < numparams - 1)
            {
                stringBuilder.Append(StringDecryptor.Decrypt("", 63712));
            }
        }
        stringBuilder.Append(StringDecryptor.Decrypt("", 62006));
        return stringBuilder.ToString();
    }
}
