using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models
{
    /// <summary>
    /// Parameters forwarded to every execution of this job.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ScheduleCreateRequest_job_params : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ScheduleCreateRequest_job_params"/> and sets the default values.
        /// </summary>
        public ScheduleCreateRequest_job_params()
        {
            // The schema declares no fixed parameters, so every job parameter lives in this
            // dictionary, e.g. {"depth": 2} is read and written only as AdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ScheduleCreateRequest_job_params"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScheduleCreateRequest_job_params CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Null check only; no discriminator exists, so the same empty type is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ScheduleCreateRequest_job_params();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Deliberately empty: with no known keys, every incoming property is routed to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Null writer throws before anything is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The whole parameter object is just the extra data, so clearing AdditionalData sends
            // an empty object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
