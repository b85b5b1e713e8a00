namespace FilterProps {
    public class FilterService<T> {
        private readonly FilterCollection<T> filters;
    }
    public interface IFilterExpression<T> {
        bool ItsDoAndFlag { get; }
        System.Linq.Expressions.Expression<System.Func<T, bool>> ItsExpression { get; }
    }
}
namespace Inflate {
    internal struct HuffmanEntry {
        public int Symbol;
        public int Value;
    }
}
