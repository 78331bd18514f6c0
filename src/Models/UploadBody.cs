#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Body for file uploads. The file travels as Base64 text in content_base64, so the JSON is
    /// larger than the raw bytes, about 4 characters for every 3 bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UploadBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the content_base64 property value. Base64-encoded file bytes.</summary>
        public string ContentBase64 { get; set; }
        /// <summary>Gets or sets the filename property value. Original filename (used for mime inference and as the file input's name attr).</summary>
        public string Filename { get; set; }
        /// <summary>Gets or sets the mime property value. Optional MIME type. Inferred from filename if absent.</summary>
        public string Mime { get; set; }
        /// <summary>Gets or sets the profile_id property value. Profile ID.</summary>
        public string ProfileId { get; set; }
        /// <summary>Gets or sets the selector property value. CSS selector that targets an &lt;input type=&quot;file&quot;&gt; element.</summary>
        public string Selector { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.UploadBody"/> and sets the default values.
        /// </summary>
        public UploadBody()
        {
            // Gives unknown upload keys a place to be kept across a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.UploadBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.UploadBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check is done before returning a fresh body.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.UploadBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every field is read as a string. mime is optional, and a missing key leaves it null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "content_base64", n => { ContentBase64 = n.GetStringValue(); } },
                { "filename", n => { Filename = n.GetStringValue(); } },
                { "mime", n => { Mime = n.GetStringValue(); } },
                { "profile_id", n => { ProfileId = n.GetStringValue(); } },
                { "selector", n => { Selector = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in table order, with unknown keys last. A null Mime is handed to
            // the writer unchanged.
            writer.WriteStringValue("content_base64", ContentBase64);
            writer.WriteStringValue("filename", Filename);
            writer.WriteStringValue("mime", Mime);
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteStringValue("selector", Selector);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
