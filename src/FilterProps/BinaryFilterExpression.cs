using System;
using System.Linq.Expressions;

namespace FilterProps
{
    /// <summary>
    /// A filter expression over items of the given type, and-ed with the other filters or or-ed with them.
    /// </summary>
    public class BinaryFilterExpression<T> : IFilterExpression<T>
    {
        /// <summary>
        /// Creates the filter of the given expression.
        /// </summary>
        public BinaryFilterExpression(Expression<Func<T, bool>> expression, bool doAndFlag)
        {
            ItsExpression = expression;
            // PacketsFilterService stores the negation of its additive flag here, so true marks a
            // subtractive filter that is and-ed.
            ItsDoAndFlag = doAndFlag;
        }

        /// <summary>
        /// Whether the filter is and-ed with the others.
        /// </summary>
        public bool ItsDoAndFlag { get; private set; }

        /// <summary>
        /// The expression that an item passes.
        /// </summary>
        public Expression<Func<T, bool>> ItsExpression { get; private set; }
    }
}
