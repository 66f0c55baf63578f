/*
 * Holds a service field name and a custom object id, both set only by the constructor, and
 * compares by value so the pair can key dictionaries and sets.
 */
using System;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Key of a service field mapping: the service field's code name on one custom object.
    /// </summary>
    [Serializable]
    public class ServiceFieldKey : IEquatable<ServiceFieldKey>
    {
        public ServiceFieldKey(string serviceFieldName, Guid customObjectId)
        {
            ServiceFieldName = serviceFieldName;
            CustomObjectId = customObjectId;
        }

        public string ServiceFieldName { get; private set; }

        public Guid CustomObjectId { get; private set; }

        public bool Equals(ServiceFieldKey other)
        {
            // The name comparison is ordinal and case-sensitive, and two null names count as
            // equal.
            return other != null && ServiceFieldName == other.ServiceFieldName && CustomObjectId == other.CustomObjectId;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ServiceFieldKey);
        }

        public override int GetHashCode()
        {
            // XORs both hashes, with a null name counting as 0, so keys that Equals matches always
            // hash alike.
            return (ServiceFieldName == null ? 0 : ServiceFieldName.GetHashCode()) ^ CustomObjectId.GetHashCode();
        }
    }
}
