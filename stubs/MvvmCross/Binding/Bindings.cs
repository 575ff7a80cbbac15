// Stand-in for MvvmCross.Binding: the binding builder, binding contexts, and the bindings a text such
// as "Text Name; Visibility VisibilityMore(Count, 0); Click SaveCommand" makes: a target property set
// from the source (and again on PropertyChanged; a bool on a Visibility shows Visible or Gone), or a
// target event that executes an ICommand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;

namespace MvvmCross.Binding
{
    /// <summary>
    /// Registers the binding services in the IoC container: the value combiners, filled by
    /// FillValueCombiners.
    /// </summary>
    public class MvxBindingBuilder
    {
        public virtual void DoRegistration()
        {
            var registry = new MvxValueCombinerRegistry();
            FillValueCombiners(registry);
            Mvx.IoCProvider.RegisterSingleton<IMvxValueCombinerRegistry>(registry);
        }

        protected virtual void FillValueCombiners(IMvxValueCombinerRegistry registry)
        {
        }
    }
}

namespace MvvmCross.Binding.Attributes
{
    /// <summary>
    /// Marks a bindable property; nothing reads it here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MvxSetToNullAfterBindingAttribute : Attribute
    {
    }
}

namespace MvvmCross.Binding.Extensions
{
    /// <summary>
    /// Position-based reads of a non-generic sequence.
    /// </summary>
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable items)
        {
            if (items is ICollection collection)
                return collection.Count;
            var count = 0;
            if (items != null)
                foreach (var _ in items)
                    count++;
            return count;
        }

        /// <summary>
        /// -1 when the value is not in the sequence.
        /// </summary>
        public static int GetPosition(this IEnumerable items, object value)
        {
            var i = 0;
            foreach (var item in items)
            {
                if (Equals(item, value))
                    return i;
                i++;
            }
            return -1;
        }

        public static object ElementAt(this IEnumerable items, int position)
        {
            if (items is IList list)
                return list[position];
            return items.Cast<object>().ElementAt(position);
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }

        event EventHandler DataContextChanged;

        void RegisterBinding(object target, IDisposable binding);

        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>
    /// Holds the bindings made under it and hands each the data context whenever it changes.
    /// </summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<KeyValuePair<object, IDisposable>> _bindings = new List<KeyValuePair<object, IDisposable>>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;
                _dataContext = value;
                foreach (var binding in _bindings.Select(b => b.Value).OfType<MvxFullBinding>().ToList())
                    binding.DataContext = value;
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterBinding(object target, IDisposable binding)
        {
            _bindings.Add(new KeyValuePair<object, IDisposable>(target, binding));
        }

        /// <summary>
        /// Makes a binding for each "Target Source" pair of the text on the target, with the current
        /// data context.
        /// </summary>
        public void Bind(object target, string bindingText)
        {
            foreach (var (targetName, source) in MvxBindingParser.Parse(bindingText))
            {
                var binding = new MvxFullBinding(target, targetName, source);
                RegisterBinding(target, binding);
                binding.DataContext = _dataContext;
            }
        }

        public void ClearAllBindings()
        {
            foreach (var binding in _bindings)
                binding.Value.Dispose();
            _bindings.Clear();
        }
    }
}

namespace MvvmCross.Binding.Bindings
{
    /// <summary>
    /// A dotted property path on the data context ("" or "." is the data context itself); it notes
    /// each INotifyPropertyChanged object and property it reads. A getter that throws gives no value
    /// (null), as MvvmCross leaves a source property read error unset rather than failing the view.
    /// </summary>
    public class MvxPathSourceStep : IMvxSourceStep
    {
        private readonly string[] _parts;

        public MvxPathSourceStep(string path)
        {
            _parts = path.Split('.', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        public object DataContext { get; set; }

        public List<KeyValuePair<INotifyPropertyChanged, string>> Watched { get; } = new List<KeyValuePair<INotifyPropertyChanged, string>>();

        public object GetValue()
        {
            Watched.Clear();
            var current = DataContext;
            foreach (var part in _parts)
            {
                if (current == null)
                    return null;
                if (current is INotifyPropertyChanged npc)
                    Watched.Add(new KeyValuePair<INotifyPropertyChanged, string>(npc, part));
                try
                {
                    current = MvxReflection.FindProperty(current.GetType(), part)?.GetValue(current);
                }
                catch (TargetInvocationException)
                {
                    return null;
                }
            }
            return current;
        }

        public void SetValue(object value)
        {
            if (_parts.Length == 0)
                return;
            var owner = DataContext;
            for (var i = 0; i < _parts.Length - 1 && owner != null; i++)
                owner = MvxReflection.FindProperty(owner.GetType(), _parts[i])?.GetValue(owner);
            var property = owner == null ? null : MvxReflection.FindProperty(owner.GetType(), _parts[^1]);
            if (property == null || !property.CanWrite)
                return;
            // A value the property's type cannot take ("" or "abc" for a number) leaves it as it
            // was, as MvvmCross logs a failed write back rather than failing the view.
            try
            {
                property.SetValue(owner, MvxReflection.ConvertTo(value, property.PropertyType));
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
            }
        }
    }

    public class MvxLiteralSourceStep : IMvxSourceStep
    {
        private readonly object _value;

        public MvxLiteralSourceStep(object value)
        {
            _value = value;
        }

        public object DataContext { get; set; }

        public object GetValue() => _value;
    }

    /// <summary>
    /// A registered combiner over its argument steps; null when the combiner gives no value.
    /// </summary>
    public class MvxCombinerSourceStep : IMvxSourceStep
    {
        private readonly IMvxValueCombiner _combiner;

        public MvxCombinerSourceStep(IMvxValueCombiner combiner, List<IMvxSourceStep> inputs)
        {
            _combiner = combiner;
            Inputs = inputs;
        }

        public List<IMvxSourceStep> Inputs { get; }

        private object _dataContext;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                foreach (var input in Inputs)
                    input.DataContext = value;
            }
        }

        public object GetValue() => _combiner.TryGetValue(Inputs, out var value) ? value : null;
    }

    /// <summary>
    /// Reads binding text: pairs split by ';', each "Target Source"; a source is a path, a literal
    /// (number, quoted text, true, false, null) or "Combiner(arg, …)" naming a registered combiner.
    /// Options after a top-level ',' (Mode=…) are ignored.
    /// </summary>
    public static class MvxBindingParser
    {
        public static List<(string Target, IMvxSourceStep Source)> Parse(string text)
        {
            var result = new List<(string, IMvxSourceStep)>();
            foreach (var part in SplitTopLevel(text ?? "", ';'))
            {
                var entry = part.Trim();
                if (entry.Length == 0)
                    continue;
                var space = entry.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                var target = space < 0 ? entry : entry.Substring(0, space);
                var source = space < 0 ? "" : entry.Substring(space + 1);
                result.Add((target, ParseStep(SplitTopLevel(source, ',')[0])));
            }
            return result;
        }

        private static IMvxSourceStep ParseStep(string text)
        {
            text = text.Trim();
            if (text.Length >= 2 && (text[0] == '\'' || text[0] == '"') && text[^1] == text[0])
                return new MvxLiteralSourceStep(text.Substring(1, text.Length - 2));
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l))
                return new MvxLiteralSourceStep(l);
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                return new MvxLiteralSourceStep(d);
            if (text == "true" || text == "false")
                return new MvxLiteralSourceStep(text == "true");
            if (text == "null")
                return new MvxLiteralSourceStep(null);
            var open = text.IndexOf('(');
            if (open > 0 && text.EndsWith(")"))
            {
                var name = text.Substring(0, open).Trim();
                if (!Mvx.IoCProvider.TryResolve(out IMvxValueCombinerRegistry registry) || !registry.TryFind(name, out var combiner))
                    throw new InvalidOperationException($"No value combiner is registered as {name}");
                var inner = text.Substring(open + 1, text.Length - open - 2);
                var inputs = inner.Trim().Length == 0
                    ? new List<IMvxSourceStep>()
                    : SplitTopLevel(inner, ',').Select(ParseStep).ToList();
                return new MvxCombinerSourceStep(combiner, inputs);
            }
            return new MvxPathSourceStep(text);
        }

        private static List<string> SplitTopLevel(string text, char separator)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == separator && depth == 0)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }
    }

    /// <summary>
    /// One target bound to one source. A target event (Click, …) executes the source's ICommand when
    /// raised; a target property is set from the source now and whenever a property on the source's
    /// path raises PropertyChanged. An EditText's Text and a CompoundButton's Checked also write the
    /// target's value back to a path source when the target raises TextChanged / CheckedChange.
    /// </summary>
    public class MvxFullBinding : IDisposable
    {
        private static readonly (Type Target, string Property, string Event)[] TwoWay =
        {
            (typeof(global::Android.Widget.EditText), "Text", "TextChanged"),
            (typeof(global::Android.Widget.CompoundButton), "Checked", "CheckedChange"),
        };

        private readonly object _target;
        private readonly IMvxSourceStep _source;
        private readonly PropertyInfo _property;
        private readonly List<KeyValuePair<EventInfo, Delegate>> _targetHandlers = new List<KeyValuePair<EventInfo, Delegate>>();
        private readonly List<INotifyPropertyChanged> _subscribed = new List<INotifyPropertyChanged>();
        private List<KeyValuePair<INotifyPropertyChanged, string>> _watched = new List<KeyValuePair<INotifyPropertyChanged, string>>();
        private bool _updatingTarget;

        public MvxFullBinding(object target, string targetName, IMvxSourceStep source)
        {
            _target = target;
            _source = source;
            var targetEvent = target.GetType().GetEvent(targetName);
            if (targetEvent != null)
            {
                Listen(targetEvent, ExecuteCommand);
                return;
            }
            _property = MvxReflection.FindProperty(target.GetType(), targetName)
                        ?? throw new InvalidOperationException($"{target.GetType().Name} has no property or event {targetName}");
            var twoWay = TwoWay.FirstOrDefault(t => t.Property == targetName && t.Target.IsInstanceOfType(target));
            if (source is MvxPathSourceStep path && twoWay.Event != null)
                Listen(target.GetType().GetEvent(twoWay.Event), () =>
                {
                    if (!_updatingTarget)
                        path.SetValue(_property.GetValue(_target));
                });
        }

        public object DataContext
        {
            set
            {
                _source.DataContext = value;
                Update();
            }
        }

        private void Listen(EventInfo targetEvent, Action action)
        {
            var handler = MvxEventRelay.Create(targetEvent.EventHandlerType, (s, e) => action());
            targetEvent.AddEventHandler(_target, handler);
            _targetHandlers.Add(new KeyValuePair<EventInfo, Delegate>(targetEvent, handler));
        }

        private void ExecuteCommand()
        {
            if (_source.GetValue() is ICommand command && command.CanExecute(null))
                command.Execute(null);
        }

        private void Update()
        {
            if (_property == null)
                return;
            var value = _source.GetValue();
            // The app sets view-model properties off the main thread too (MvvmCross would raise them on it), so two
            // updates may meet here: the subscriptions change under a lock.
            lock (_subscribed)
                Resubscribe();
            _updatingTarget = true;
            try
            {
                _property.SetValue(_target, MvxReflection.ConvertTo(value, _property.PropertyType));
            }
            finally
            {
                _updatingTarget = false;
            }
        }

        private void Resubscribe()
        {
            Unsubscribe();
            _watched = Paths(_source).SelectMany(p => p.Watched).ToList();
            foreach (var npc in _watched.Select(w => w.Key).Distinct())
            {
                npc.PropertyChanged += OnSourcePropertyChanged;
                _subscribed.Add(npc);
            }
        }

        private static IEnumerable<MvxPathSourceStep> Paths(IMvxSourceStep step)
        {
            if (step is MvxPathSourceStep path)
                return new[] { path };
            if (step is MvxCombinerSourceStep combiner)
                return combiner.Inputs.SelectMany(Paths);
            return Enumerable.Empty<MvxPathSourceStep>();
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName)
                || _watched.Any(w => ReferenceEquals(w.Key, sender) && w.Value == e.PropertyName))
                Update();
        }

        private void Unsubscribe()
        {
            foreach (var npc in _subscribed)
                npc.PropertyChanged -= OnSourcePropertyChanged;
            _subscribed.Clear();
        }

        public void Dispose()
        {
            lock (_subscribed)
                Unsubscribe();
            foreach (var handler in _targetHandlers)
                handler.Key.RemoveEventHandler(_target, handler.Value);
            _targetHandlers.Clear();
        }
    }

    /// <summary>
    /// Builds a handler of any event delegate type (sender, args) that calls one action.
    /// </summary>
    public static class MvxEventRelay
    {
        private sealed class Relay<TArgs>
        {
            private readonly Action<object, object> _action;

            public Relay(Action<object, object> action)
            {
                _action = action;
            }

            public void Handle(object sender, TArgs args) => _action(sender, args);
        }

        public static Delegate Create(Type eventHandlerType, Action<object, object> action)
        {
            var argsType = eventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType;
            var relay = Activator.CreateInstance(typeof(Relay<>).MakeGenericType(argsType), action);
            return Delegate.CreateDelegate(eventHandlerType, relay, "Handle");
        }
    }

    public static class MvxReflection
    {
        /// <summary>
        /// The public instance property of that name declared nearest the type (a `new` property hides
        /// the base one).
        /// </summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property;
            }
            return null;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return value.ToString();
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            // MvvmCross's visibility conversion: true shows the view, false makes it gone.
            if (underlying == typeof(global::Android.Views.ViewStates) && value is bool visible)
                return visible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
            if (underlying.IsEnum)
                return value is string s ? Enum.Parse(underlying, s) : Enum.ToObject(underlying, value);
            if (value is IConvertible)
                return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
            return value;
        }
    }
}
