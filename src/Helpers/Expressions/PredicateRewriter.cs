/*
 * Replaces every parameter reference in a lambda's body with one given parameter and returns the
 * rewritten body, not a lambda. For example, x => x.Amount > 0 with parameter y yields y.Amount >
 * 0.
 */
using System.Linq.Expressions;

namespace Telbebex.Accounting.Core.Helpers.Expressions
{
    public class PredicateRewriter : ExpressionVisitor
    {
        private readonly ParameterExpression newParameter;

        private PredicateRewriter(ParameterExpression newParameter)
        {
            this.newParameter = newParameter;
        }

        protected override Expression VisitParameter(ParameterExpression p)
        {
            return newParameter;
        }

        public static Expression Rewrite(LambdaExpression lambda, ParameterExpression newParameter)
        {
            PredicateRewriter rewriter = new PredicateRewriter(newParameter);
            return rewriter.Visit(lambda.Body);
        }
    }
}
