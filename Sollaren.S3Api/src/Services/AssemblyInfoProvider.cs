/*
 * Exposes a version that is built once, at construction, from the executing assembly's version.
 */
using Sollaren.S3Api.Abstraction;
using System;
using System.Reflection;

namespace Sollaren.S3Api.Services
{
    public class AssemblyInfoProvider : IAssemblyInfoProvider
    {
        public Version Version { get; }

        public AssemblyInfoProvider()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;

            Version = Version.Parse($"{version.Major}.{version.Minor}{version.Build}.0.0");
        }
    }
}
