/*
 * Turns a lambda such as x => x.Name into the property name "Name" and passes it to
 * ObservableBase.RaisePropertyChanged, so change notifications need no hand-typed strings.
 */
using System;
using System.Linq.Expressions;

namespace SL_Tools
{
    public static class ObservableBaseEx{
        public static void RaisePropertyChanged<T, TProperty>(this T observableBase, Expression<Func<T, TProperty>> expression) where T : ObservableBase{
            observableBase.RaisePropertyChanged(GetPropertyName(observableBase, expression));
        }
        public static string GetPropertyName<T, TProperty>(this T owner, Expression<Func<T, TProperty>> expression){
            var memberExpression = expression.Body as MemberExpression;
            UnaryExpression unaryExpression;
            if (memberExpression == null)
            {
                // A value-type property read through an object-typed lambda arrives wrapped in a
                // Convert node, so the member is taken from its operand. Any other body throws.
                unaryExpression = expression.Body as UnaryExpression;
                if (unaryExpression != null) memberExpression = unaryExpression.Operand as MemberExpression;
                if (memberExpression == null) throw new ArgumentException("expression");
            }
            return memberExpression.Member.Name;
        }}
}
