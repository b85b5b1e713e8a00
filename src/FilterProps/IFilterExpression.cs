/*
 * One filter: a predicate over T, and whether it is and-ed.
 */
namespace FilterProps {
    public interface IFilterExpression<T> {
        bool ItsDoAndFlag { get; }
        System.Linq.Expressions.Expression<System.Func<T, bool>> ItsExpression { get; }
    }
}
