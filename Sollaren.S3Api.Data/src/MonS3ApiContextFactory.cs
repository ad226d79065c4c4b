/*
 * Creates one MonS3ApiContext from the configured library path, data path and login password on
 * the first request and returns that same instance afterwards. The options are read only at that
 * first call, and Dispose disposes the context if one was created.
 */
using System;
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Definition;

namespace Sollaren.S3Api.Data
{
    public class MonS3ApiContextFactory : IMonS3ApiContextFactory
    {
        private readonly IOptions<S3ApiConfig> _options;
        private IMonS3ApiContext _context;

        public MonS3ApiContextFactory(IOptions<S3ApiConfig> options)
        {
            _options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public IMonS3ApiContext CreateContext()
        {
            return _context ?? (_context = new MonS3ApiContext(_options.Value.DllPath, _options.Value.DataPath, _options.Value.LoginPassword));
        }

        public void Dispose()
        {
            _context?.Dispose();
        }
    }
}
