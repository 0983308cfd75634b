// Stand-in for the host framework's info dictionary contracts.
namespace Quest.Shared.Dictionary
{
    public interface IInfoDictionary<TKey, TValue>
    {
    }

    public interface IInfoDictionaryHolder<TKey, TValue>
    {
        IInfoDictionary<TKey, TValue> Dictionary { get; }
    }
}
