namespace Inflate {
internal sealed class TreeNode {
internal bool IsRed;
internal ushort Height;
internal TreeNode Left;
internal TreeNode Right;
}
}
