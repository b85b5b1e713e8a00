/// <summary>
/// Holds two Node references, and ComputeCode maps six specific integers to fixed negative codes
/// and every other input to -1.
/// </summary>
internal sealed class NodePair {
	internal Node First;

	internal Node Second;

	internal static int ComputeCode(int value) {
		switch (value) {
		case 92:
			return -7;
		case 95:
			return -53;
		case 96:
			return -55;
		case 98:
			return -64;
		case 99:
			return -8;
		case 109:
			return -58;
		default:
			return -1;
		}
	}
}
