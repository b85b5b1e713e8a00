using System;
using System.Linq;
using Xunit;

namespace RalnoVan.Tests
{
    public class GrowableIntListTests
    {
        private static readonly int[] Values = Enumerable.Range(0, 40).Select(i => i * 7 - 50).ToArray();

        private static void AssertKeepsOrderAndCount(Func<int, int> add, Func<int> count, Func<int, int> at, Func<int[]> toArray)
        {
            for (int i = 0; i < Values.Length; i++)
            {
                Assert.Equal(i, add(Values[i]));
            }
            Assert.Equal(Values.Length, count());
            Assert.Equal(Values, Enumerable.Range(0, Values.Length).Select(at).ToArray());
            Assert.Equal(Values, toArray());
        }

        [Fact]
        public void TheThreeIntListsKeepOrderAndCountPastSixteenItems()
        {
            var inflateList = new global::Inflate.IntList();
            AssertKeepsOrderAndCount(inflateList.Add, () => inflateList.Count, i => inflateList[i], inflateList.ToArray);

            var cacheList = new global::IntList();
            AssertKeepsOrderAndCount(cacheList.Add, () => cacheList.Count, i => cacheList[i], cacheList.ToArray);

            var buffer = new IntBuffer();
            AssertKeepsOrderAndCount(buffer.Add, () => buffer.Count, i => buffer[i], buffer.ToArray);
        }
    }
}
