// Stand-in for MvvmCross's binding-text half (the MvxBind description parser, the source path walker for
// text paths such as "SelectedDonor.Donor.Email", and the binding that joins them): keeps a view property
// and a view-model property path in step, both ways where the target reports changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.ValueConverters;
using MvvmCross.Converters;
using MvvmCross.Logging;

namespace MvvmCross.Platforms.Android.Binding
{
    /// <summary>One binding of an MvxBind text: "Target Path, Converter=Name, ConverterParameter=X, Mode=TwoWay, FallbackValue=Y".</summary>
    public class MvxBindingDescription
    {
        public string TargetName { get; set; }
        public string SourcePath { get; set; }
        public string Converter { get; set; }
        public object ConverterParameter { get; set; }
        public MvxBindingMode Mode { get; set; }
        public object FallbackValue { get; set; }
        public bool HasCommandParameter { get; set; }
        public object CommandParameter { get; set; }

        public override string ToString() => (TargetName ?? "(default)") + " " + SourcePath;
    }

    public static class MvxBindingDescriptionParser
    {
        /// <summary>Splits the text at top-level ';' and reads each part.</summary>
        public static IEnumerable<MvxBindingDescription> Parse(string text)
        {
            foreach (var part in SplitTopLevel(text ?? string.Empty, ';'))
            {
                var p = part.Trim();
                if (p.Length == 0)
                    continue;
                yield return ParseOne(p);
            }
        }

        private static MvxBindingDescription ParseOne(string text)
        {
            var d = new MvxBindingDescription();
            string source;
            var space = IndexOfTopLevelSpace(text);
            if (space < 0)
                source = text;
            else
            {
                d.TargetName = text.Substring(0, space).Trim();
                source = text.Substring(space + 1).Trim();
            }
            var pieces = SplitTopLevel(source, ',').Select(s => s.Trim()).ToList();
            var path = pieces.Count > 0 ? pieces[0] : string.Empty;
            // Converter(Path[, Parameter]) form.
            var open = path.IndexOf('(');
            // Only the Name(Path[, Parameter]) call form is read here, so combiners such as
            // If(...) or Format(...) become a converter with one path and one parameter, unlike
            // MvvmCross's Tibet parser, which also parses nested calls and combiners.
            if (open > 0 && path.EndsWith(")") && IsIdentifier(path.Substring(0, open)))
            {
                d.Converter = path.Substring(0, open);
                var args = SplitTopLevel(path.Substring(open + 1, path.Length - open - 2), ',').Select(s => s.Trim()).ToList();
                path = args.Count > 0 ? args[0] : string.Empty;
                if (args.Count > 1)
                    d.ConverterParameter = ReadLiteral(args[1]);
            }
            d.SourcePath = path;
            foreach (var piece in pieces.Skip(1))
            {
                var eq = piece.IndexOf('=');
                if (eq < 0)
                    continue;
                var key = piece.Substring(0, eq).Trim();
                var value = piece.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "Converter": d.Converter = value; break;
                    case "ConverterParameter": d.ConverterParameter = ReadLiteral(value); break;
                    case "FallbackValue": d.FallbackValue = ReadLiteral(value); break;
                    case "CommandParameter": d.HasCommandParameter = true; d.CommandParameter = ReadLiteral(value); break;
                    case "Mode":
                        if (Enum.TryParse(value, true, out MvxBindingMode mode))
                            d.Mode = mode;
                        break;
                }
            }
            return d;
        }

        private static bool IsIdentifier(string s) => s.Length > 0 && s.All(c => char.IsLetterOrDigit(c) || c == '_');

        /// <summary>Quoted text, a number, true/false/null, else the raw text.</summary>
        private static object ReadLiteral(string value)
        {
            if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
                return value.Substring(1, value.Length - 2);
            if (value == "null")
                return null;
            if (bool.TryParse(value, out var b))
                return b;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l))
                return l;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                return d;
            return value;
        }

        private static int IndexOfTopLevelSpace(string text)
        {
            var depth = 0;
            char quote = '\0';
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '(' || c == '[') depth++;
                else if (c == ')' || c == ']') depth--;
                else if (depth == 0 && char.IsWhiteSpace(c))
                {
                    // "Path, Converter=X" has no target name: a space after a comma is not the separator.
                    var before = text.Substring(0, i);
                    if (before.Contains(',') || before.Contains('='))
                        return -1;
                    return i;
                }
            }
            return -1;
        }

        private static List<string> SplitTopLevel(string text, char separator)
        {
            var parts = new List<string>();
            var sb = new StringBuilder();
            var depth = 0;
            char quote = '\0';
            foreach (var c in text)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                    sb.Append(c);
                    continue;
                }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '(' || c == '[' || c == '{') depth++;
                else if (c == ')' || c == ']' || c == '}') depth--;
                if (c == separator && depth == 0)
                {
                    parts.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(c);
            }
            parts.Add(sb.ToString());
            return parts;
        }
    }

    /// <summary>
    /// A binding from a text path on the data context to a target binding: follows every link of the path
    /// (INotifyPropertyChanged, and collection changes for indexers), pushes converted values to the target,
    /// and writes target changes back to the leaf property in two-way mode.
    /// </summary>
    public sealed class MvxTextPathBinding : IMvxUpdateableBinding
    {
        private readonly IMvxTargetBinding _target;
        private readonly string[] _steps;
        private readonly MvxBindingDescription _description;
        private readonly IMvxValueConverter _converter;
        private readonly MvxBindingMode _mode;
        private readonly List<Action> _unwatch = new List<Action>();
        private object _dataContext;
        private object _leafOwner;
        private bool _updatingTarget;
        private bool _disposed;

        private MvxTextPathBinding(IMvxTargetBinding target, MvxBindingDescription description, IMvxValueConverter converter)
        {
            _target = target;
            _description = description;
            _converter = converter;
            _steps = SplitPath(description.SourcePath);
            _mode = description.Mode == MvxBindingMode.Default ? target?.DefaultMode ?? MvxBindingMode.OneWay : description.Mode;
            if (_target != null && (_mode == MvxBindingMode.TwoWay || _mode == MvxBindingMode.OneWayToSource))
            {
                _target.ValueChanged += OnTargetValueChanged;
                _target.SubscribeToEvents();
            }
        }

        /// <summary>Builds the binding of one description on a view: the target from the registered factories, the converter by name.</summary>
        public static MvxTextPathBinding Create(object view, MvxBindingDescription description)
        {
            var name = description.TargetName;
            if (string.IsNullOrEmpty(name))
            {
                var names = Mvx.IoCProvider.TryResolve(out IMvxBindingNameRegistry registry) ? registry : null;
                if (names == null || !names.TryResolveName(view.GetType(), out name))
                    name = null;
            }
            IMvxTargetBinding target = null;
            var factories = Mvx.IoCProvider.TryResolve(out IMvxTargetBindingFactoryRegistry f) ? f : null;
            if (name == null || factories == null || !factories.TryCreateBinding(view, name, out target))
                MvxLogHost.Default.LogWarning("No binding target {Name} on {View}", name, view.GetType().Name);
            IMvxValueConverter converter = null;
            if (!string.IsNullOrEmpty(description.Converter))
            {
                converter = Mvx.IoCProvider.TryResolve(out IMvxValueConverterLookup lookup) ? lookup.Find(description.Converter) : null;
                if (converter == null)
                    MvxLogHost.Default.LogWarning("No value converter named {Converter}", description.Converter);
            }
            return new MvxTextPathBinding(target, description, converter);
        }

        private static string[] SplitPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.Trim() == ".")
                return Array.Empty<string>();
            var steps = new List<string>();
            foreach (var part in path.Split('.'))
            {
                var p = part.Trim();
                var bracket = p.IndexOf('[');
                if (bracket < 0)
                {
                    steps.Add(p);
                    continue;
                }
                if (bracket > 0)
                    steps.Add(p.Substring(0, bracket));
                foreach (var index in p.Substring(bracket).Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
                    steps.Add("[" + index + "]");
            }
            return steps.ToArray();
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                Refresh();
            }
        }

        private void Refresh()
        {
            Unwatch();
            if (_disposed || _target == null)
                return;
            var observe = _mode == MvxBindingMode.OneWay || _mode == MvxBindingMode.TwoWay;
            var found = TryEvaluate(observe, out var value, out _leafOwner);
            if (_mode == MvxBindingMode.OneWayToSource)
                return;
            if (!found)
            {
                if (_dataContext == null && _description.FallbackValue == null)
                    value = null;
                else
                    value = _description.FallbackValue;
            }
            if (_mode == MvxBindingMode.OneTime && _pushedOnce)
                return;
            _pushedOnce = true;
            PushToTarget(value);
        }

        private bool _pushedOnce;

        private bool TryEvaluate(bool watch, out object value, out object owner)
        {
            value = _dataContext;
            owner = null;
            foreach (var step in _steps)
            {
                if (value == null)
                    return false;
                owner = value;
                var isIndex = step.StartsWith("[");
                if (watch)
                    Watch(value, isIndex ? "Item[]" : step);
                if (!(isIndex ? TryIndex(value, step.Substring(1, step.Length - 2), out value) : TryMember(value, step, out value)))
                    return false;
            }
            return true;
        }

        private static bool TryMember(object source, string name, out object value)
        {
            var property = FindProperty(source.GetType(), name);
            // An override that declares only a setter is read through the getter an ancestor declares.
            for (var t = source.GetType().BaseType; property != null && property.GetMethod == null && t != null; t = t.BaseType)
                property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) ?? property;
            if (property != null)
            {
                value = property.GetValue(source);
                return true;
            }
            var field = source.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                value = field.GetValue(source);
                return true;
            }
            value = null;
            return false;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            try
            {
                var p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.GetIndexParameters().Length == 0)
                    return p;
            }
            catch (AmbiguousMatchException)
            {
                // A property hidden with 'new': the most derived one.
                for (var t = type; t != null; t = t.BaseType)
                {
                    var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (p != null)
                        return p;
                }
            }
            return type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null && p.GetIndexParameters().Length == 0);
        }

        private static bool TryIndex(object source, string indexText, out object value)
        {
            value = null;
            try
            {
                if (int.TryParse(indexText, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i))
                {
                    if (source is IList list)
                    {
                        if (i < 0 || i >= list.Count)
                            return false;
                        value = list[i];
                        return true;
                    }
                }
                var indexer = source.GetType().GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 1);
                if (indexer == null)
                    return false;
                var argType = indexer.GetIndexParameters()[0].ParameterType;
                value = indexer.GetValue(source, new[] { MvxTargetBinding.MakeSafeValue(argType, indexText.Trim('\'', '"')) });
                return true;
            }
            catch (TargetInvocationException)
            {
                return false;
            }
        }

        private void Watch(object source, string propertyName)
        {
            if (source is INotifyPropertyChanged inpc)
            {
                PropertyChangedEventHandler handler = (s, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
                        Refresh();
                };
                inpc.PropertyChanged += handler;
                _unwatch.Add(() => inpc.PropertyChanged -= handler);
            }
            if (propertyName == "Item[]" && source is INotifyCollectionChanged incc)
            {
                NotifyCollectionChangedEventHandler handler = (s, e) => Refresh();
                incc.CollectionChanged += handler;
                _unwatch.Add(() => incc.CollectionChanged -= handler);
            }
        }

        private void Unwatch()
        {
            foreach (var unwatch in _unwatch)
                unwatch();
            _unwatch.Clear();
        }

        private void PushToTarget(object sourceValue)
        {
            var value = sourceValue;
            if (_converter != null)
                value = _converter.Convert(value, _target.TargetValueType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
            if (value == MvxBindingConstant.UnsetValue)
                return;
            if (_description.HasCommandParameter && value is ICommand command)
                value = new MvxWrappingCommand(command, _description.CommandParameter);
            MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(() =>
            {
                if (_disposed)
                    return;
                _updatingTarget = true;
                try
                {
                    _target.SetValue(value);
                }
                catch (Exception e)
                {
                    MvxLogHost.Default.LogWarning(e, "Binding {Binding} could not set the target", _description);
                }
                finally
                {
                    _updatingTarget = false;
                }
            });
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_updatingTarget || _disposed || _steps.Length == 0)
                return;
            var value = e.Value;
            if (_converter != null)
                value = _converter.ConvertBack(value, null, _description.ConverterParameter, CultureInfo.CurrentUICulture);
            if (value == MvxBindingConstant.UnsetValue)
                return;
            if (!TryEvaluate(false, out _, out var owner) && owner == null)
                owner = _leafOwner;
            if (owner == null)
                return;
            var leaf = _steps[_steps.Length - 1];
            try
            {
                if (leaf.StartsWith("["))
                {
                    if (owner is IList list && int.TryParse(leaf.Trim('[', ']'), out var i) && i >= 0 && i < list.Count)
                        list[i] = value;
                    return;
                }
                var property = FindProperty(owner.GetType(), leaf);
                if (property != null && property.CanWrite)
                    property.SetValue(owner, MvxTargetBinding.MakeSafeValue(property.PropertyType, value));
            }
            catch (Exception ex)
            {
                MvxLogHost.Default.LogWarning(ex, "Binding {Binding} could not set the source", _description);
            }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            Unwatch();
            if (_target != null)
            {
                _target.ValueChanged -= OnTargetValueChanged;
                _target.Dispose();
            }
        }
    }
}
