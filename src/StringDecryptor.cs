/// <summary>
/// Decrypts the strings that are stored encrypted in the code.
/// </summary>
internal static class StringDecryptor
{
    /// <summary>
    /// Decrypts the text with the key: each character is xor-ed with a value that the key and the character's position give.
    /// </summary>
    public static string Decrypt(string text, int key)
    {
        char[] chars = text.ToCharArray();
        for (int index = 0; index < chars.Length; index++)
        {
            chars[index] = (char)(chars[index] ^ (key + index * 7919) & 0xFFFF);
        }
        return new string(chars);
    }
}
