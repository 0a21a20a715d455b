// Stand-in for the Facebook C# SDK's JsonObject and JsonArray: the Graph answers as a dictionary and a
// list that `dynamic` callers read with ContainsKey and the indexer.
using System.Collections.Generic;

namespace Facebook
{
    /// <summary>A Graph JSON object.</summary>
    public sealed class JsonObject : Dictionary<string, object>
    {
    }

    /// <summary>A Graph JSON array.</summary>
    public sealed class JsonArray : List<object>
    {
    }
}
