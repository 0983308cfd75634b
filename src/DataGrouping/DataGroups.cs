/*
 * Defines the MSSQL data groups Schema and Define, with index constants 1 and 2, in a dictionary
 * chained to the common data-group dictionary.
 */
using Quest.Schema.Common.Interfaces.DataGrouping;
using Quest.Shared.Dictionary;

namespace Quest.Schema.MSSQL.Interfaces.DataGrouping
{
  public abstract class DataGroups : CommonDataGroups
  {
    public static readonly InfoDictionaryBase<short, DataGroupInfo> Dictionary =
      new InfoDictionaryBase<short, DataGroupInfo>("MSSQL data grouping", CommonDataGroups.Dictionary);

    static DataGroups()
    {
      // Calling the empty Initialize forces the static initializer of Infos to run, so Schema and
      // Define are built through Create once DataGroups is first used.
      Infos.Initialize();
    }

    static DataGroupInfo Create(short index, string name)
    {
      return new DataGroupInfo(index, Dictionary, new[] { name });
    }

    public abstract class Indexes: CommonDataGroups.Indexes
    {
      public const short Schema = 1;
      public const short Define = 2;
    }

    public abstract class Infos: CommonDataGroups.Infos
    {
      public static readonly DataGroupInfo Schema = Create(Indexes.Schema, "Schema");
      public static readonly DataGroupInfo Define = Create(Indexes.Define, "Define");

      /// <summary>
      /// The explicit static constructor keeps the field initializers of Infos from running before
      /// Infos is first accessed.
      /// </summary>
      static Infos() {}
      internal static void Initialize() {}
    }
  }
}
