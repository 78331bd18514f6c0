#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Body that removes a storage-state binding from a profile. It has no AdditionalData, so keys
    /// other than profile_id are dropped on read and never written back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class StorageStateDetachRequest : IParsable 
    {
        /// <summary>Gets or sets the profile_id property value. Profile ID to remove storage state binding from</summary>
        public string ProfileId { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.StorageStateDetachRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.StorageStateDetachRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no polymorphism, so the node only needs to be non-null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.StorageStateDetachRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "profile_id", n => { ProfileId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // profile_id is the only field, and it is passed on even when it is null.
            writer.WriteStringValue("profile_id", ProfileId);
        }
    }
}
#pragma warning restore CS0618
