// Stand-in for the Facebook C# SDK's JsonObject: a Graph JSON object as a dictionary that `dynamic`
// callers read with ContainsKey and the indexer.
using System.Collections.Generic;

namespace Facebook
{
    public sealed class JsonObject : Dictionary<string, object>
    {
    }
}
