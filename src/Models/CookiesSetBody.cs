using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Text;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace DraroVia.Models {
    // Request body that adds a list of cookies to one browser profile, identified by "profile_id".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CookiesSetBody : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the AdditionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Null when the "cookies" key is absent; the deserializer turns whatever collection the
        /// node yields into a List via AsList.
        /// </summary>
        public List<global::DraroVia.Models.CookieDict>? Cookies { get; set; }
        /// <summary>
        /// Written as "profile_id" without a null check; callers must set it before sending.
        /// </summary>
        public string ProfileId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CookiesSetBody"/> and sets the default values.
        /// </summary>
        public CookiesSetBody() {
            // Kept non-null so unknown response keys can be stored and Serialize can pass it on
            // unchecked.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CookiesSetBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.CookiesSetBody CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CookiesSetBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Wire names are snake_case and must match the service; a misspelled key ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"cookies", n => { Cookies = n.GetCollectionOfObjectValues<global::DraroVia.Models.CookieDict>(global::DraroVia.Models.CookieDict.CreateFromDiscriminatorValue)?.AsList(); } },
                {"profile_id", n => { ProfileId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Cookies is written even when null or empty; how that appears on the wire is up to
            // the writer.
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.CookieDict>("cookies", Cookies);
            writer.WriteStringValue("profile_id", ProfileId);
            // Extra keys go last, so one that repeats "cookies" or "profile_id" is written again
            // after the typed value.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
