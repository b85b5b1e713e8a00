/*
 * Binary tree node with a leaf flag, a 16-bit symbol and Left and Right child links.
 */
namespace Inflate {
internal sealed class TreeNode {
internal bool IsLeaf;
internal ushort Symbol;
internal TreeNode Left;
internal TreeNode Right;
}
}
