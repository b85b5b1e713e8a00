/*
 * Keeps one read-only collection of filters over items of type T.
 */
namespace FilterProps {
    public class FilterService<T> {
        private readonly FilterCollection<T> filters;
    }
}
