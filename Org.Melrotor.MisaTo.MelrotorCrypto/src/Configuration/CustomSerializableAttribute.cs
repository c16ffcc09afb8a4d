using System;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Configuration {
    /// <summary>
    /// Marks a class or a field to be handled by CustomSerializable.
    /// </summary>
    [Serializable]
    [System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class CustomSerializableAttribute : Attribute {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSerializableAttribute() {
        }
    }
}
