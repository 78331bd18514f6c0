using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;

namespace DraroVia.V1.Extract
{
    /// <summary>
    /// Composed type wrapper for classes <see cref="global::DraroVia.V1.Extract.ExtractPostResponseExtractResult"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithDataset"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithStructuredData"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithStructuredDataAndDataset"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithDownloadAssets"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithDownloadAssetsAndDataset"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithDownloadAssetsAndStructuredData"/>, <see cref="global::DraroVia.V1.Extract.ExtractPostResponseWithDownloadAssetsAndStructuredDataAndDataset"/>
    /// </summary>
    [Obsolete("This class is obsolete. Use ExtractPostResponse instead.")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ExtractResponse : global::DraroVia.V1.Extract.ExtractPostResponse, IParsable
    {
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.Extract.ExtractResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::DraroVia.V1.Extract.ExtractResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is only null-checked, never read, so every response becomes a plain
            // ExtractResponse, whatever its shape; no subtype is ever chosen from a discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Being a subclass of ExtractPostResponse, this instance can be returned wherever the
            // newer type is expected.
            return new global::DraroVia.V1.Extract.ExtractResponse();
        }
    }
}
