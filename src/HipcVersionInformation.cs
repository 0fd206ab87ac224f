/*
 * Version data returned for an instrument: two integer versions and a generation Version, none of
 * them required when deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [DataContract]
    public class HipcVersionInformation
    {
        [DataMember]
        public int GenericModelVersion;

        [DataMember]
        public int HardwarePlatformConfigurationVersion;

        [DataMember]
        public Version Generation;
    }
}
