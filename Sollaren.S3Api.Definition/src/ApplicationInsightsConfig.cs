/*
 * Carries only the Application Insights connection string setting.
 */
namespace Sollaren.S3Api.Definition
{
    public class ApplicationInsightsConfig
    {
        public string ConnectionString { get; set; }
    }
}
