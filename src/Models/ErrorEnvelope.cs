using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    /// <summary>
    /// Structured error body. Because it derives from ApiException, it can be thrown as an
    /// exception as well as parsed from a response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ErrorEnvelope : ApiException, IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string? Detail { get; set; }
        public string? Error { get; set; }
        public string? Field { get; set; }
        public string? Lane { get; set; }
        /// <summary>
        /// Nested limits object, parsed by ErrorEnvelope_limits. It is null when the response has
        /// no limits.
        /// </summary>
        public global::DraroVia.Models.ErrorEnvelope_limits? Limits { get; set; }
        /// <summary>The <see cref="string"/>.</summary>
        public override string? Message
        {
            // Message only passes through ApiException.Message. No field from the error body is
            // read to build it.
            get { return base.Message; }
        }
        public bool? Ok { get; set; }
        public string? Reason { get; set; }
        public string? Route { get; set; }
        /// <summary>
        /// Read with GetGuidValue, so session_id is expected in GUID form.
        /// </summary>
        public Guid? SessionId { get; set; }
        public int? Status { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ErrorEnvelope"/> and sets the default values.
        /// </summary>
        public ErrorEnvelope()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ErrorEnvelope"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ErrorEnvelope CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ErrorEnvelope();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only these keys are mapped. Any other field in an error response is kept in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "detail", n => { Detail = n.GetStringValue(); } },
                { "error", n => { Error = n.GetStringValue(); } },
                { "field", n => { Field = n.GetStringValue(); } },
                { "lane", n => { Lane = n.GetStringValue(); } },
                { "limits", n => { Limits = n.GetObjectValue<global::DraroVia.Models.ErrorEnvelope_limits>(global::DraroVia.Models.ErrorEnvelope_limits.CreateFromDiscriminatorValue); } },
                { "ok", n => { Ok = n.GetBoolValue(); } },
                { "reason", n => { Reason = n.GetStringValue(); } },
                { "route", n => { Route = n.GetStringValue(); } },
                { "session_id", n => { SessionId = n.GetGuidValue(); } },
                { "status", n => { Status = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("detail", Detail);
            writer.WriteStringValue("error", Error);
            writer.WriteStringValue("field", Field);
            writer.WriteStringValue("lane", Lane);
            writer.WriteObjectValue<global::DraroVia.Models.ErrorEnvelope_limits>("limits", Limits);
            writer.WriteBoolValue("ok", Ok);
            writer.WriteStringValue("reason", Reason);
            writer.WriteStringValue("route", Route);
            writer.WriteGuidValue("session_id", SessionId);
            writer.WriteIntValue("status", Status);
            // AdditionalData is written last, after all the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
