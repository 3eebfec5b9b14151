using System;

namespace FamilyHotel.XmlRpc
{
    public enum MappingAction
    {
        Ignore
    }

    /// <summary>
    /// Names the struct member that a field is paired with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class XmlRpcMemberAttribute : Attribute
    {
        public string Member;
    }

    /// <summary>
    /// Says what is done with a field whose member is absent from the struct.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class XmlRpcMissingMappingAttribute : Attribute
    {
        public MappingAction Action;

        public XmlRpcMissingMappingAttribute(MappingAction action)
        {
            Action = action;
        }
    }
}
