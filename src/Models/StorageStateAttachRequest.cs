#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Body that binds saved storage state to a profile. It does not implement
    /// IAdditionalDataHolder, so unknown keys are dropped on read and never written back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class StorageStateAttachRequest : IParsable 
    {
        /// <summary>Gets or sets the profile_id property value. Profile ID to bind the storage state to</summary>
        public string ProfileId { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.StorageStateAttachRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.StorageStateAttachRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is not inspected further, because there is only one concrete type to
            // create.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.StorageStateAttachRequest();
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
            // A null ProfileId is passed to the writer as it is. The body carries no other field.
            writer.WriteStringValue("profile_id", ProfileId);
        }
    }
}
#pragma warning restore CS0618
