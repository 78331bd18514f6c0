using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Unlike the other models here, it has no AdditionalData. JSON keys other than the four listed
    /// are dropped on read, so they cannot come back on write.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProxyConfig : IParsable {
        /// <summary>The bypass property</summary>
        public string? Bypass { get; set; }
        /// <summary>The password property</summary>
        public string? Password { get; set; }
        /// <summary>The server property</summary>
        public string? Server { get; set; }
        /// <summary>The username property</summary>
        public string? Username { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ProxyConfig"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ProxyConfig CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ProxyConfig();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys use the exact JSON names. A key missing from the input leaves its property
            // null.
            return new Dictionary<string, Action<IParseNode>> {
                {"bypass", n => { Bypass = n.GetStringValue(); } },
                {"password", n => { Password = n.GetStringValue(); } },
                {"server", n => { Server = n.GetStringValue(); } },
                {"username", n => { Username = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("bypass", Bypass);
            // Password is written as plain text in the JSON alongside the other proxy fields.
            writer.WriteStringValue("password", Password);
            writer.WriteStringValue("server", Server);
            writer.WriteStringValue("username", Username);
        }
    }
}
