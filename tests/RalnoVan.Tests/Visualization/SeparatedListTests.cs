/*
 * Builds a SeparatedList over a reference to PacketCollection and checks that it reports itself as
 * an array with the given item count, named after its parent.
 */
using Xunit;

namespace RalnoVan.Tests.Visualization
{
    public class SeparatedListTests
    {
        [Fact]
        public void ASeparatedListIsAnArrayOfItsParentInTheParentsAssembly()
        {
            var type = typeof(PacketModel.PacketCollection);
            // The parent reference pairs the full type name with the assembly's simple name.
            var parent = new TypeReference(type.FullName, new AssemblyReference(type.Assembly.GetName().Name));
            var list = new SeparatedList(parent, 3);

            Assert.Equal(TypeKind.Array, list.Kind);
            Assert.Equal(3, list.ItemCount);
            // The suffix strings that the code decrypts are empty, so they add nothing.
            Assert.Equal("PacketModel.PacketCollection", list.Name);
            // Here name and assembly are joined with no separator, while the parent's qualified
            // name puts a comma and space between them.
            Assert.Equal("PacketModel.PacketCollectionRalnoVan", list.QualifiedName);
            Assert.Equal("PacketModel.PacketCollection, RalnoVan", parent.QualifiedName);
        }
    }
}
