// Stand-in for the host framework's NameEscapeResolver: quotes identifiers as a server does.
namespace Quest.Shared
{
    public abstract class NameEscapeResolver
    {
        public abstract string GetName(string name);

        public string GetMultiName(params string[] names)
        {
            string[] escaped = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
                escaped[i] = GetName(names[i]);
            return string.Join(".", escaped);
        }
    }
}
