using System.Globalization;
using RalnoVan.WiFi.Interfaces;

namespace RalnoVan.WiFi
{
    /// <summary>
    /// A six-byte MAC address.
    /// </summary>
    public sealed class MacAddress : IMacAddress
    {
        private const ulong ADDRESS_MASK = 0xFFFFFFFFFFFF;

        private readonly ulong itsValue;

        /// <summary>
        /// Creates the address of the given value; only its lower six bytes count.
        /// </summary>
        public MacAddress(ulong value)
        {
            // Only the lower 48 bits are kept: 0x1000000000001 becomes 0x000000000001.
            itsValue = value & ADDRESS_MASK;
        }

        /// <summary>
        /// Reads an address written as six hex pairs joined by colons, by dashes or by nothing, in either case.
        /// </summary>
        public static bool TryParse(string text, out MacAddress address)
        {
            address = null;
            if (text == null)
            {
                return false;
            }
            string trimmed = text.Trim();
            string digits = trimmed.Replace(":", string.Empty).Replace("-", string.Empty);
            // Seventeen characters means twelve digits plus five separators.
            bool separated = trimmed.Length == 17;
            // A separated form must have lost exactly five characters; an unseparated one must be
            // the twelve digits alone.
            if (digits.Length != 12 || (separated && trimmed.Length - digits.Length != 5) || (!separated && trimmed.Length != 12))
            {
                return false;
            }
            // Separators sit at 2, 5, 8, 11 and 14 and must all match the first one, so mixing ':'
            // and '-' fails.
            for (int index = 2; separated && index < trimmed.Length; index += 3)
            {
                if (trimmed[index] != trimmed[2])
                {
                    return false;
                }
            }
            ulong value;
            // Twelve hex digits always fit in a ulong; any non-hex character fails here.
            if (!ulong.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            address = new MacAddress(value);
            return true;
        }

        /// <summary>
        /// The address as a number, its first byte the most significant of the six.
        /// </summary>
        public ulong ToUlongValue()
        {
            return itsValue;
        }

        /// <summary>
        /// The address as six upper-case hex pairs joined by colons.
        /// </summary>
        public override string ToString()
        {
            // X12 keeps leading zeros, so 0x1 prints as 00:00:00:00:00:01.
            string hex = itsValue.ToString("X12", CultureInfo.InvariantCulture);
            return string.Join(":", hex.Substring(0, 2), hex.Substring(2, 2), hex.Substring(4, 2), hex.Substring(6, 2), hex.Substring(8, 2), hex.Substring(10, 2));
        }
    }
}
