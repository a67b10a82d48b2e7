// Stand-in for MvvmCross's source-path observation (part of MvvmCross.Binding): follows a property
// path such as vm => vm.Items[i].Title from a data context and reports when any link of it changes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.Binding.Bindings
{
    /// <summary>A property path: each step a property (or field) name, an indexer, or both.</summary>
    public sealed class MvxSourcePath
    {
        private readonly List<Step> _steps;

        private MvxSourcePath(List<Step> steps) => _steps = steps;

        private sealed class Step
        {
            public string Name;        // null for an indexer
            public object[] Index;     // null for a member
        }

        public string Text => string.Join(".", _steps.Select(s => s.Index != null ? "[" + string.Join(",", s.Index) + "]" : s.Name));

        /// <summary>Reads the path from a lambda body; indexer arguments are evaluated now.</summary>
        public static MvxSourcePath FromExpression(LambdaExpression expression)
        {
            var steps = new List<Step>();
            var body = expression.Body;
            while (body != null && body != expression.Parameters[0])
            {
                switch (body)
                {
                    case UnaryExpression unary when unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked:
                        body = unary.Operand;
                        break;
                    case MemberExpression member:
                        steps.Insert(0, new Step { Name = member.Member.Name });
                        body = member.Expression;
                        break;
                    case MethodCallExpression call when call.Method.Name == "get_Item" && call.Object != null:
                        steps.Insert(0, new Step { Index = call.Arguments.Select(Evaluate).ToArray() });
                        body = call.Object;
                        break;
                    case BinaryExpression index when index.NodeType == ExpressionType.ArrayIndex:
                        steps.Insert(0, new Step { Index = new[] { Evaluate(index.Right) } });
                        body = index.Left;
                        break;
                    default:
                        throw new ArgumentException($"Cannot bind to the path {expression}", nameof(expression));
                }
            }
            if (body == null)
                throw new ArgumentException($"Cannot bind to the path {expression}", nameof(expression));
            return new MvxSourcePath(steps);
        }

        private static object Evaluate(Expression expression) =>
            Expression.Lambda(expression).Compile().DynamicInvoke();

        /// <summary>
        /// Follows the path from the source. On success value is the leaf value; owner and the last
        /// step let the leaf be written back. Every object passed is handed to watch, so the caller
        /// can listen for changes.
        /// </summary>
        internal bool TryEvaluate(object source, Action<object, string> watch, out object value, out object owner)
        {
            value = source;
            owner = null;
            foreach (var step in _steps)
            {
                if (value == null)
                    return false;
                owner = value;
                watch?.Invoke(value, step.Index != null ? "Item[]" : step.Name);
                var found = step.Index != null ? TryIndex(value, step.Index, out value) : TryMember(value, step.Name, out value);
                if (!found)
                    return false;
            }
            return true;
        }

        /// <summary>Writes the leaf of the path on the owner found by TryEvaluate.</summary>
        internal void SetLeaf(object owner, object value)
        {
            var leaf = _steps.LastOrDefault();
            if (owner == null || leaf == null)
                return;
            var type = owner.GetType();
            if (leaf.Index != null)
            {
                if (owner is Array array)
                    array.SetValue(Target.MvxTargetBinding.MakeSafeValue(type.GetElementType(), value), leaf.Index.Select(Convert.ToInt32).ToArray());
                else if (Indexer(type, leaf.Index.Length) is PropertyInfo indexer && indexer.CanWrite)
                    indexer.SetValue(owner, Target.MvxTargetBinding.MakeSafeValue(indexer.PropertyType, value), leaf.Index);
                return;
            }
            var property = type.GetProperty(leaf.Name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite)
                property.SetValue(owner, Target.MvxTargetBinding.MakeSafeValue(property.PropertyType, value));
            else if (type.GetField(leaf.Name, BindingFlags.Public | BindingFlags.Instance) is FieldInfo field)
                field.SetValue(owner, Target.MvxTargetBinding.MakeSafeValue(field.FieldType, value));
        }

        private static bool TryMember(object source, string name, out object value)
        {
            var type = source.GetType();
            var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)
                ?? type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                value = property.GetValue(source);
                return true;
            }
            if (type.GetField(name, BindingFlags.Public | BindingFlags.Instance) is FieldInfo field)
            {
                value = field.GetValue(source);
                return true;
            }
            value = null;
            return false;
        }

        private static bool TryIndex(object source, object[] index, out object value)
        {
            value = null;
            try
            {
                if (source is Array array)
                {
                    value = array.GetValue(index.Select(Convert.ToInt32).ToArray());
                    return true;
                }
                var indexer = Indexer(source.GetType(), index.Length);
                if (indexer == null)
                    return false;
                value = indexer.GetValue(source, index);
                return true;
            }
            catch (TargetInvocationException)
            {
                // An index out of range (e.g. a list that has shrunk) leaves the path unresolved.
                return false;
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
        }

        private static PropertyInfo Indexer(Type type, int arity) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.GetIndexParameters().Length == arity);
    }
}
