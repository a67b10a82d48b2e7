// Stand-in for MvvmCross's fluent binding API (MvvmCross.Binding.BindingContext: CreateBindingSet,
// CreateBinding, MvxFluentBindingDescriptionSet, MvxFluentBindingDescription, ClearAllBindings): describes
// bindings in code and, on Apply, registers them in the owner's binding context.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Logging;

namespace MvvmCross.Binding.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : class, IMvxBindingContextOwner =>
            new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);

        public static MvxFluentBindingDescription<TTarget> CreateBinding<TTarget>(this IMvxBindingContextOwner owner, TTarget target)
            where TTarget : class =>
            new MvxFluentBindingDescription<TTarget>(owner, target);

        public static void ClearAllBindings(this IMvxBindingContextOwner owner) => owner.BindingContext?.ClearAllBindings();
    }

    /// <summary>What one fluent binding says: target, target name, source path, converter, mode.</summary>
    public abstract class MvxBaseFluentBindingDescription<TTarget> where TTarget : class
    {
        private readonly IMvxBindingContextOwner _owner;
        private readonly TTarget _target;

        protected MvxBaseFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target)
        {
            _owner = owner;
            _target = target;
        }

        protected string TargetName { get; set; }
        protected MvxSourcePath SourcePath { get; set; }
        protected IMvxValueConverter Converter { get; set; }
        protected object ConverterParameter { get; set; }
        protected MvxBindingMode Mode { get; set; }
        protected bool HasCommandParameter { get; set; }
        protected object CommandParameterValue { get; set; }

        protected static string TargetNameOf(Expression<Func<TTarget, object>> targetProperty)
        {
            var body = targetProperty.Body;
            while (body is UnaryExpression unary)
                body = unary.Operand;
            if (body is MemberExpression member)
                return member.Member.Name;
            throw new ArgumentException($"Cannot bind to the target {targetProperty}", nameof(targetProperty));
        }

        /// <summary>Builds the binding and registers it in the owner's binding context.</summary>
        internal void Register()
        {
            var name = TargetName;
            if (name == null && !Registry<IMvxBindingNameRegistry>(() => DefaultNames).TryResolveName(_target?.GetType(), out name))
                name = null;
            IMvxTargetBinding targetBinding = null;
            if (_target == null || name == null
                || !Registry<IMvxTargetBindingFactoryRegistry>(() => DefaultTargets).TryCreateBinding(_target, name, out targetBinding))
                MvxLogHost.Default.LogWarning("No binding target {Name} on {Target}", name, _target?.GetType().Name);
            var binding = new MvxFullBinding(targetBinding, SourcePath ?? MvxSourcePath.FromExpression((Expression<Func<object, object>>)(x => x)),
                Converter, ConverterParameter, Mode, HasCommandParameter, CommandParameterValue);
            _owner.BindingContext.RegisterBinding(_target, binding);
        }

        private static readonly IMvxBindingNameRegistry DefaultNames = new MvxBindingNameRegistry();
        private static readonly IMvxTargetBindingFactoryRegistry DefaultTargets = new MvxTargetBindingFactoryRegistry();

        /// <summary>The registry the platform setup registered, else an empty one.</summary>
        private static T Registry<T>(Func<T> fallback) => Mvx.IoCProvider.TryResolve(out T registry) ? registry : fallback();
    }

    /// <summary>
    /// Descriptions made through a binding set have no mode setters in this stub, so their Mode is
    /// never set. In MvvmCross these descriptions also offer OneWay, TwoWay and OneTime.
    /// </summary>
    public class MvxFluentBindingDescription<TTarget, TSource> : MvxBaseFluentBindingDescription<TTarget> where TTarget : class
    {
        public MvxFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target) : base(owner, target) { }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            TargetName = TargetNameOf(targetProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            SourcePath = MvxSourcePath.FromExpression(sourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion<TConverter>(object converterParameter = null)
            where TConverter : IMvxValueConverter, new()
        {
            Converter = new TConverter();
            ConverterParameter = converterParameter;
            return this;
        }

        /// <summary>A bound command is run with this parameter.</summary>
        public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        {
            HasCommandParameter = true;
            CommandParameterValue = parameter;
            return this;
        }
    }

    /// <summary>A single binding made with CreateBinding(target); the source type is given in To&lt;TSource&gt;.</summary>
    public class MvxFluentBindingDescription<TTarget> : MvxBaseFluentBindingDescription<TTarget> where TTarget : class
    {
        public MvxFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target) : base(owner, target) { }

        public MvxFluentBindingDescription<TTarget> For(Expression<Func<TTarget, object>> targetProperty)
        {
            TargetName = TargetNameOf(targetProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget> To<TSource>(Expression<Func<TSource, object>> sourceProperty)
        {
            SourcePath = MvxSourcePath.FromExpression(sourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget> WithConversion<TConverter>(object converterParameter = null)
            where TConverter : IMvxValueConverter, new()
        {
            Converter = new TConverter();
            ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget> OneWay()
        {
            Mode = MvxBindingMode.OneWay;
            return this;
        }

        public void Apply() => Register();
    }

    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner _owner;
        private readonly List<Action> _pending = new List<Action>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target) where TTarget : class
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(_owner, target);
            _pending.Add(description.Register);
            return description;
        }

        /// <summary>Registers every binding described so far.</summary>
        public void Apply()
        {
            var pending = new List<Action>(_pending);
            _pending.Clear();
            foreach (var register in pending)
                register();
        }

        /// <summary>Lets configure describe the bindings, then registers them.</summary>
        public void Apply(Action<MvxFluentBindingDescriptionSet<TOwner, TSource>> configure)
        {
            configure(this);
            Apply();
        }
    }
}
