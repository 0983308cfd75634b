// Stand-in for the host framework's value decorators: a value of any type behind one contract.
namespace Quest.Shared.Decorators.Values
{
    public interface IValue
    {
        object Value { get; }
    }

    public interface IValue<T> : IValue
    {
        new T Value { get; }
    }

    public sealed class ValueDecorator<T> : IValue<T>
    {
        public ValueDecorator(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        object IValue.Value
        {
            get { return Value; }
        }

        public override bool Equals(object obj)
        {
            ValueDecorator<T> other = obj as ValueDecorator<T>;
            return other != null && Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }

        public override string ToString()
        {
            return System.Convert.ToString(Value);
        }
    }
}
