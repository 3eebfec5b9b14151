using System.Collections.Specialized;

namespace FamilyHotel.XmlRpc
{
    /// <summary>
    /// An XML-RPC struct value: member name to value. Members keep the order they were added in,
    /// and an absent member reads as null.
    /// </summary>
    public class XmlRpcStruct : OrderedDictionary
    {
        public bool ContainsKey(string key)
        {
            return Contains(key);
        }
    }
}
