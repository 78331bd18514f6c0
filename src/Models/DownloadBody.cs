using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    /// <summary>
    /// Request body for a file download. It carries an optional profile_id and trigger_selector,
    /// and any other keys are kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DownloadBody : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Sent as profile_id and left null unless a caller sets it.
        /// </summary>
        public string? ProfileId { get; set; }
        /// <summary>CSS selector of on-page element to click (must produce a download).</summary>
        public string? TriggerSelector { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.DownloadBody"/> and sets the default values.
        /// </summary>
        public DownloadBody()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.DownloadBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.DownloadBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.DownloadBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the names used in Serialize for values to round-trip. Unlisted keys
            // go to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "profile_id", n => { ProfileId = n.GetStringValue(); } },
                { "trigger_selector", n => { TriggerSelector = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Known fields are written first and AdditionalData last. Duplicating a known key in
            // AdditionalData would write it twice.
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteStringValue("trigger_selector", TriggerSelector);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
