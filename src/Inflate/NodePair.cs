/*
 * Holds two tree node references, First and Second, as one object.
 */
namespace Inflate {
internal sealed class NodePair {
internal TreeNode First;
internal TreeNode Second;
}
}
