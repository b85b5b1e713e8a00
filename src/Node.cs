/// <summary>
/// Plain data node with a mark flag, a 16-bit tag, and left and right links.
/// </summary>
internal sealed class Node {
	internal bool IsMarked;

	internal ushort Tag;

	internal Node Left;

	internal Node Right;
}
