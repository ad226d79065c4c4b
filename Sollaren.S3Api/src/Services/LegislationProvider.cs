/*
 * Forwards the SK legislation flag from the injected data context and reads it again on every
 * access instead of caching it; a null context is rejected at construction.
 */
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using System;

namespace Sollaren.S3Api.Services
{
    public class LegislationProvider : ILegislationProvider
    {
        private readonly IMonS3ApiContext _monS3ApiContext;

        public bool IsSkLegislation => _monS3ApiContext.IsSkLegislation;

        public LegislationProvider(IMonS3ApiContext monS3ApiContext)
        {
            _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
        }
    }
}
