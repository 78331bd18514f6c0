using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace DraroVia.V1.Datasets
{
    /// <summary>
    /// A request to create a named dataset for authoring schemas, transformers, and extraction configs without pre-existing data on the dataset. Conflicts if a dataset with the same name already exists for the account.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class DatasetsPostRequestBody : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Datasets.DatasetsPostRequestBody"/> and sets the default values.
        /// </summary>
        public DatasetsPostRequestBody()
        {
            // AdditionalData is created empty here because Serialize writes only this dictionary;
            // a body left empty sends an empty JSON object.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.Datasets.DatasetsPostRequestBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.V1.Datasets.DatasetsPostRequestBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is not read; every payload yields a plain, empty
            // DatasetsPostRequestBody.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.V1.Datasets.DatasetsPostRequestBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // No fields are declared, so on parsing every property ends up in AdditionalData.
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
            // Only AdditionalData is written, so the dataset name and any other input must be
            // placed there by key before sending.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
